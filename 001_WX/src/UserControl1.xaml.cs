using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WX
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Инициализирует класс помощи формы
        /// </summary>
        ///
        public void MainWindow()
        {
            this.InitializeComponent();

            // Fixing the axis range stops autoscaling, so a flat line and later samples share one
            // scale.
            yAxis.Minimum = 0;
            yAxis.Maximum = 16383;

            // The initial 1024 points sit at 8191, mid-way on the 0 to 16383 scale set just above.
            mod.CreateDatas(0);
            chr.ItemsSource = mod.measurments;
        }

        private Wave mod = new Wave();
    }

    public class Wave : INotifyPropertyChanged
    {
        /// <summary>
        /// Номер измерения
        /// </summary>
        private UInt32 x;
        /// <summary>
        /// Измеренное значение
        /// </summary>
        private UInt32 y;
        /// <summary>
        /// Событие для обновления
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Список измерений
        /// </summary>
        private ObservableCollection<Wave> _measurments;
        /// <summary>
        /// Список измерений об2
        /// </summary>
        private ObservableCollection<Wave> _measurments1;
        /// <summary>
        /// Список измерений 3
        /// </summary>
        private ObservableCollection<Wave> _measurments2;

        /// <summary>
        /// Список измерений
        /// </summary>
        public ObservableCollection<Wave> measurments
        {
            get { return _measurments; }
            set { _measurments = value; }
        }
        public ObservableCollection<Wave> measurments1
        {
            get { return _measurments1; }
            set { _measurments1 = value; }
        }
        public ObservableCollection<Wave> measurments2
        {
            get { return _measurments2; }
            set { _measurments2 = value; }
        }
        /// <summary>
        /// Свойство номера измерения
        /// </summary>
        public UInt32 X
        {
            get
            {
                return x;
            }
            set
            {
                // Equal values raise no PropertyChanged, so the chart is not notified of no-op
                // sets.
                if (x == value) { }
                else
                {
                    x = value;
                    OnPropertyChanged("X");
                }
            }
        }

        /// <summary>
        /// свойство значения измерения
        /// </summary>
        public UInt32 Y
        {
            get
            {
                return y;
            }
            set
            {
                if (y == value) { }
                else
                {
                    y = value;
                    OnPropertyChanged("Y");
                }
            }
        }

        /// <summary>
        /// Конструктор класса измерения со знаечениями
        /// </summary>
        /// <param name="xValue">Номер измерения</param>
        /// <param name="yValue">Значение измерения</param>
        public Wave(UInt32 xValue, UInt32 yValue)
        {
            X = xValue;
            Y = yValue;
        }

        /// <summary>
        /// Конструктор классса измерения без значений
        /// </summary>
        public Wave()
        { }

        /// <summary>
        ///  Функция создания массива показаний
        /// </summary>
        /// <param name="currentValue">первое значение номера в листе данных</param>
        public void CreateDatas(UInt32 currentValue)
        {
            UInt32 index = currentValue;
            if (measurments == null)
                measurments = new ObservableCollection<Wave>();

            // Points are added from currentValue up to 1023, so a start of 1024 or more adds
            // nothing, and calling again without clearing appends duplicates.
            for (; index < 1024; index++)
            {
                // X and Y here are assignments to this instance's own properties, so after the
                // loop this Wave's X is 1023 and Y is 8191; only the new Wave gets stored in the
                // list.
                measurments.Add(new Wave(X = index, Y = 8191));
            }

        }

        /// <summary>
        /// Замена массива данных новыми показаниями
        /// </summary>
        /// <param name="samples">Массив с показаниями</param>
        public void ResetDatas(int[] samples)
        {
            // Clear then Add on the same collection keeps the chart's ItemsSource reference valid;
            // assigning a new collection to measurments would not reach the chart, since that
            // setter raises no change event.
            measurments.Clear();
            {
                for (UInt32 i = 0; i < samples.Count(); i++)
                {
                    // Convert.ToUInt32 throws OverflowException on a negative sample; entries
                    // added before it stay in the list, so a failing call leaves a partial chart.
                    measurments.Add(new Wave(X = i, Y = Convert.ToUInt32(samples[i])));
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            // Copying the handler first avoids a null call if the last subscriber leaves between
            // the check and the call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
