/*
 * Holds bindable settings for a view. Each setter stores the value and, except for
 * IsCheckAirspace, raises PropertyChanged through the MvvmLight ViewModelBase so bound controls
 * refresh.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace Common.ImageQuality.CommonData
{
    public class ModelCommonParam : ViewModelBase
    {
        /// <summary>
        /// Starts at 1 rather than 0, unlike the other int settings here.
        /// </summary>
        private int grayCoefficient = 1;
        public int GrayCoefficient
        {
            get { return grayCoefficient; }
            set
            {
                grayCoefficient = value;
                // The property name is passed as a literal string, so renaming the property
                // without updating this string stops bound controls from seeing changes.
                this.RaisePropertyChanged("GrayCoefficient");
            }
        }
        private int grayNumber = 0;
        public int GrayNumber
        {
            get { return grayNumber; }
            set
            {
                grayNumber = value;
                this.RaisePropertyChanged("GrayNumber");
            }
        }
        /// <summary>
        /// The default phase values step by 21 across the channels: R is 0, G is 21 and B is 42.
        /// </summary>
        private int phaseJitterR = 0;
        public int PhaseJitterR
        {
            get { return phaseJitterR; }
            set
            {
                phaseJitterR = value;
                this.RaisePropertyChanged("PhaseJitterR");
            }
        }
        private int phaseJitterG = 21;
        public int PhaseJitterG
        {
            get { return phaseJitterG; }
            set
            {
                phaseJitterG = value;
                this.RaisePropertyChanged("PhaseJitterG");
            }
        }
        private int phaseJitterB = 42;
        public int PhaseJitterB
        {
            get { return phaseJitterB; }
            set
            {
                phaseJitterB = value;
                this.RaisePropertyChanged("PhaseJitterB");
            }
        }

        private bool isCheckAirspace = false;
        public bool IsCheckAirspace
        {
            get { return isCheckAirspace; }
            // This setter raises no notification, so a binding to IsCheckAirspace does not update
            // when code changes the value.
            set { isCheckAirspace = value; }
        }

        private bool phaseJitter = true;
        public bool PhaseJitter
        {
            get { return phaseJitter; }
            set
            {
                phaseJitter = value;
                this.RaisePropertyChanged("PhaseJitter");
            }
        }
    }
}
