/*
 * Keeps on/off switches plus a color index for the UI. The three bool properties raise
 * PropertyChanged on every set, while ColorIndex is an auto-property that raises nothing.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Common.ImageQuality.CommonData
{
    public class ON_OFF_State : ViewModelBase
    {
        private bool isXbitEN;
        public bool IsXbitEN
        {
            get
            {
                return isXbitEN;
            }
            set
            {
                isXbitEN = value;
                this.RaisePropertyChanged("IsXbitEN");
            }
        }

        private bool bit18Switch;
        public bool Bit18Switch
        {
            get
            {
                return bit18Switch;
            }
            set
            {
                bit18Switch = value;
                this.RaisePropertyChanged("Bit18Switch");
            }
        }

        private bool isGrayCoefficientEN;
        public bool IsGrayCoefficientEN
        {
            get
            {
                return isGrayCoefficientEN;
            }
            set
            {
                isGrayCoefficientEN = value;
                this.RaisePropertyChanged("IsGrayCoefficientEN");
            }
        }
        /// <summary>
        /// 0为no light的颜色
        /// </summary>
        public int ColorIndex { get; set; }

        /// <summary>
        /// A shared instance is created when the type initializes. The field is not readonly and
        /// the constructor is public, so other instances can exist, and bindings to one instance
        /// see no changes made to another.
        /// </summary>
        public static ON_OFF_State Instance = new ON_OFF_State();
       
    }
}
