using System.Collections.ObjectModel;
using System.Windows.Data;

namespace UnboundSort
{
    public class ViewModel
    {
        /// <summary>
        /// This is the source data.
        /// </summary>
        private ObservableCollection<Model> myData;

        /// <summary>
        /// This is the list collection view.
        /// </summary>
        private ListCollectionView myList;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ViewModel()
        {
            this.myData = new ObservableCollection<Model>();

            int index = 5;

            // Post-decrement tests the old value, so the loop runs five times and adds 4, 3, 2, 1,
            // 0 in that order; the grid starts in descending order.
            while( index-- > 0 )
            {
                this.myData.Add( new Model( index ) );
            }
        }

        /// <summary>
        /// Data-bound list collection view.
        /// </summary>
        public ListCollectionView myDataList
        {
            get
            {
                // The view is built once on first read and reused, so sorting or grouping applied
                // to it survives later reads of this property.
                if( this.myList == null )
                {
                    this.myList = new ListCollectionView( this.myData );
                }

                return this.myList;
            }
        }
    }

    public class Model
    {
        /// <summary>
        /// Data property.
        /// </summary>
        private int myNumber;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="x"></param>
        public Model( int x )
        {
            this.myNumber = x;
        }

        /// <summary>
        /// Data property.
        /// </summary>
        public string DataProperty
        {
            get
            {
                // The number is exposed as text, so a default sort compares strings; "10" would
                // sort before "9".
                return this.myNumber.ToString();
            }
        }
    }
}
