// Stand-in for the XamDataGrid control, which no package registry serves: a WPF DataGrid that
// shows the rows bound to DataSource and sorts a column through FieldSettings.SortComparer.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition( "http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter" )]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// Data grid that shows the rows of its DataSource.
    /// </summary>
    public class XamDataGrid : DataGrid
    {
        /// <summary>
        /// Identifies the DataSource dependency property.
        /// </summary>
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
            "DataSource", typeof( IEnumerable ), typeof( XamDataGrid ),
            new PropertyMetadata( null, ( d, e ) => ( (XamDataGrid)d ).ItemsSource = (IEnumerable)e.NewValue ) );

        /// <summary>
        /// The rows the grid shows.
        /// </summary>
        public IEnumerable DataSource
        {
            get { return (IEnumerable)this.GetValue( DataSourceProperty ); }
            set { this.SetValue( DataSourceProperty, value ); }
        }

        /// <summary>
        /// Settings that apply to every field (column) of the grid.
        /// </summary>
        public FieldSettings FieldSettings { get; } = new FieldSettings();

        /// <summary>
        /// Sorts the clicked column's cell values through FieldSettings.SortComparer, ascending on
        /// the first click and descending on the next; with no comparer, DataGrid sorts.
        /// </summary>
        protected override void OnSorting( DataGridSortingEventArgs eventArgs )
        {
            IComparer comparer = this.FieldSettings.SortComparer;
            if( comparer == null )
            {
                base.OnSorting( eventArgs );
                return;
            }

            DataGridColumn column = eventArgs.Column;
            string path = column.SortMemberPath;
            ListSortDirection direction = column.SortDirection == ListSortDirection.Ascending
                ? ListSortDirection.Descending : ListSortDirection.Ascending;
            int sign = direction == ListSortDirection.Ascending ? 1 : -1;

            object Cell( object row ) => row.GetType().GetProperty( path ).GetValue( row );
            ( (ListCollectionView)this.ItemsSource ).CustomSort =
                Comparer<object>.Create( ( x, y ) => sign * comparer.Compare( Cell( x ), Cell( y ) ) );
            column.SortDirection = direction;
            eventArgs.Handled = true;
        }
    }

    /// <summary>
    /// Settings of the grid's fields.
    /// </summary>
    public class FieldSettings
    {
        /// <summary>
        /// Compares two cell values when a field is sorted.
        /// </summary>
        public IComparer SortComparer { get; set; }
    }
}
