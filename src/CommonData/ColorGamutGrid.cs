/*
 * Provides a bindable row of colour data (name, luminance and x, y chromaticity), a foreground
 * brush for each value, set after a magnitude check, and a callback that hands the whole row back
 * to its owner when a value changes. Lum, Cx and Cy each raise the property notification first and
 * then invoke RetrunResult with the row. ColorGamutInfo, ColorGamutName and ColorItems are plain
 * containers for gamut entries that give the colour as a string.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Media;

namespace Common.ImageQuality.CommonData
{
    public class ColorGamutGrid : ViewModelBase
    {
        private string _colorName;
        public string ColorName
        {
            set
            {
                if (_colorName == value)
                    return;
                _colorName = value;
                RaisePropertyChanged("ColorName");
            }
            get
            {
                return _colorName;
            }
        }

       
    
        private double lum;
        public double Lum
        {
            set
            {
                // Unlike Cx and Cy, Lum has no equality guard, so assigning the same value still
                // raises the notification and fires the callback.
                lum = value;
                RaisePropertyChanged("Lum");

                // RetrunResult is a plain public delegate field, called synchronously on the
                // setter's thread after the notification; with nothing assigned, a change only
                // notifies.
                if (RetrunResult != null)
                    RetrunResult(this);
            }
            get
            {
                return lum;
            }
        }
        private double cx;

        public double Cx
        {
            get
            {
                return cx;
            }
            set
            {
                // The comparison is exact, so only a bit-identical value is skipped; 0.1 followed
                // by a computed 0.1000000001 still notifies and calls back.
                if (cx == value)
                    return;
                cx = value;
                RaisePropertyChanged("Cx");

                if (RetrunResult != null)
                    RetrunResult(this);
            }
        }
        private double cy;

        public double Cy
        {
            get
            {
                return cy;
            }
            set
            {
                if (cy == value)
                    return;
                cy = value;
                RaisePropertyChanged("Cy");
                if (RetrunResult != null)
                    RetrunResult(this);
            }
        }

        #region 数量级检查后，前景色

        /// <summary>
        /// All three brushes start black and are replaced from outside; each assignment notifies
        /// even when the brush is the same.
        /// </summary>
        private Brush cxForeColor = Brushes.Black;
        public Brush CxForeColor {
            set
            {
                cxForeColor = value;
                RaisePropertyChanged("CxForeColor");
            }
            get
            {
                return cxForeColor;
            }
        }

        private Brush cyForeColor = Brushes.Black;
        public Brush CyForeColor
        {
            set
            {
                cyForeColor = value;
                RaisePropertyChanged("CyForeColor");
            }
            get
            {
                return cyForeColor;
            }
        }

        private Brush lumForeColor = Brushes.Black;
        public Brush LumForeColor
        {
            set
            {
                lumForeColor = value;
                RaisePropertyChanged("LumForeColor");
            }
            get
            {
                return lumForeColor;
            }
        }

        #endregion

        /// <summary>
        /// 返回当前行结果
        /// </summary>
        public Action<ColorGamutGrid> RetrunResult;
      
    }

    public class ColorGamutInfo
    {
        public string Name { set; get; }
        public List<ColorItems> ColorItem { set; get; } = new List<ColorItems>();
    }

    public class ColorGamutName
    {
        public List<ColorItems> ColorItem { set; get; } = new List<ColorItems>();
    }

    public class ColorItems
    {
        public string LedColor { set; get; }

        public double LedLum { set; get; }

        public double LedCx { set; get; }

        public double LedCy { set; get; }
    }
}
