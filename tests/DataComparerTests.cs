using System;
using Xunit;

namespace UnboundSort.Tests
{
    /// <summary>
    /// Tests of the comparer that the grid's sort rests on.
    /// </summary>
    public class DataComparerTests
    {
        /// <summary>
        /// Text is compared as numbers, without overflow at the ends of the int range.
        /// </summary>
        [Fact]
        public void ComparesTextAsNumbers()
        {
            DataComparer comparer = new DataComparer();

            Assert.True( comparer.Compare( "9", "10" ) < 0 );
            Assert.True( comparer.Compare( "10", "9" ) > 0 );
            Assert.Equal( 0, comparer.Compare( "7", "7" ) );
            Assert.True( comparer.Compare( int.MinValue, int.MaxValue ) < 0 );
        }

        /// <summary>
        /// Text that is not a number throws.
        /// </summary>
        [Fact]
        public void NonNumericTextThrows()
        {
            Assert.Throws<FormatException>( () => new DataComparer().Compare( "a", "1" ) );
        }
    }
}
