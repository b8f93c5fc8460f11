// Stand-in for the XamDataGrid control, which no package registry serves: a WPF DataGrid that
// shows the rows bound to DataSource.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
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
    }
}
