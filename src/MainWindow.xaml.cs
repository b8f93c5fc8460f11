using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using Infragistics.Windows.DataPresenter;
using System.Collections;

namespace UnboundSort
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainWindow()
        {
            // Create a ViewModel for this object.
            this.DataContext = new ViewModel();

            // DataContext is set before the XAML loads, so the myDataList binding resolves against
            // this ViewModel on first evaluation.
            InitializeComponent();

            // The grid sorts DataProperty's text as numbers.
            this.mainGrid.FieldSettings.SortComparer = new DataComparer();
        }
    }

    /// <summary>
    /// This is just a simple numerical comparer.
    /// </summary>
    class DataComparer : IComparer
    {
        public int Compare( object x, object y )
        {
            // Both values go through ToString, so any object whose text is an integer compares
            // numerically; null input or non-numeric text throws here.
            int xValue = Convert.ToInt32( x.ToString() );
            int yValue = Convert.ToInt32( y.ToString() );

            // Comparing with relational operators instead of subtracting avoids overflow at the
            // ends of the int range.
            if( xValue <= yValue )
            {
                if( xValue == yValue )
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return 1;
            }
        }
    }
}
