// Stand-in for Syncfusion's WPF chart and ribbon controls: it holds what the project's XAML and code
// set on them and draws no chart or ribbon of its own.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.syncfusion.com/wpf", "Syncfusion.Windows.Tools.Controls")]

namespace Syncfusion.Windows.Tools.Controls
{
    /// <summary>
    /// Chart holding its two axes and, as its content, its series.
    /// </summary>
    [ContentProperty("Series")]
    public class SfChart : Control
    {
        public NumericalAxis PrimaryAxis { get; set; }
        public NumericalAxis SecondaryAxis { get; set; }
        public Collection<FastStepLineBitmapSeries> Series { get; } = new Collection<FastStepLineBitmapSeries>();
    }

    /// <summary>
    /// Axis range; null leaves it to the data.
    /// </summary>
    public class NumericalAxis
    {
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
    }

    /// <summary>
    /// Series reading its points from ItemsSource through the two binding paths.
    /// </summary>
    public class FastStepLineBitmapSeries : ItemsControl
    {
        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
    }

    public class RibbonWindow : Window
    {
    }

    public class Ribbon : ItemsControl
    {
    }

    public class RibbonTab : HeaderedItemsControl
    {
        public object Caption
        {
            get { return Header; }
            set { Header = value; }
        }
    }

    public class RibbonBar : HeaderedItemsControl
    {
    }
}
