/*
 * Loads a control from an assembly file at construction, calls its MainWindow method late-bound,
 * and adds it to the dll element's children.
 */
using System;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;
using Syncfusion.Windows.Tools.Controls;
namespace sample
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
    public partial class MainWindow : RibbonWindow
    {
        private dynamic unitDll;

        public MainWindow()
        {
            InitializeComponent();
            
            string unitpath = AppDomain.CurrentDomain.BaseDirectory + "Data\\Units\\WX.dll";
            Assembly unitAssembly = Assembly.LoadFile(unitpath);
            // Throws if the type is missing; the name match ignores case.
            Type unitType = unitAssembly.GetType("WX.UserControl1", true, true); 
            unitDll = Activator.CreateInstance(unitType);
            // Bound at run time, so a missing method throws RuntimeBinderException here.
            unitDll.MainWindow();
  
	  dll.Children.Add(unitDll);//加载位置
        }
    }
}
