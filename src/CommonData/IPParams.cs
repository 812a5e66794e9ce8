/*
 * Holds one set of configuration values, marked for both XML serialization and runtime
 * serialization. Every property is a plain read/write wrapper over its own private backing field.
 * There is no validation, clamping or change notification, so whatever a caller or the XML
 * supplies is stored as is. Elements missing from the XML leave their fields at 0, because the
 * parameterless constructor sets nothing. Most values are int, but the segment max value and the
 * six manual-gain and default-current values are ushort. Several settings come as triples whose
 * names end in R, G and B.
 */
using System;
using System.Xml.Serialization;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// IP相关参数
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    [System.ComponentModel.DesignerCategory("code")]
    public class IPParams
    {

        /// <summary>
        /// XmlSerializer ignores these private fields and writes the public properties, so renaming
        /// a property changes its XML element name while renaming a field does not. Runtime
        /// serialization through [Serializable] records field names instead, so renaming a field
        /// breaks data saved that way.
        /// </summary>
        private int inCfgMGModeEnField;

        private int inCfgMGWorkModeField;

        private int inCfglaxShiftBaseField;

        private int inCfgSeglaxEnField;

        /// <summary>
        /// Being ushort, this value is limited to 0 to 65535. An XML value outside that range makes
        /// deserialization throw rather than wrap.
        /// </summary>
        private ushort inCfgLCCSegMaxValField;

        private int inCfgAPLBlendRatioField;

        private int inCfgMaxBlendRatioField;

        private int inCfgAPLShiftBitField;

        private int inCfgCurrentRGBModeEnField;

        private int inCfgCompEnField;

        private int inCfgCompBaseField;

        /// <summary>
        /// The CurrentCostTh settings form an R, G, B triple. Nothing here ties the three together,
        /// so each channel is set and read on its own.
        /// </summary>
        private int inCfgCurrentCostThRField;

        private int inCfgCurrentCostThGField;

        private int inCfgCurrentCostThBField;

        private int inCfgLCCCostantValMagField;

        private int inCfgLCCBitShiftStep1Field;

        /// <summary>
        /// The enable flag and the three ForcePWM channel values below are not linked by this
        /// class, so setting a channel value leaves the enable flag unchanged.
        /// </summary>
        private int inCfgForcePWMEnField;

        private int inCfgForcePWMRField;

        private int inCfgForcePWMGField;

        private int inCfgForcePWMBField;

        /// <summary>
        /// The three manual gains and three default currents below are ushort, so unlike the int
        /// settings they cannot hold negative values. Assigning from a negative int needs an
        /// explicit cast that wraps in unchecked code, so (ushort)-1 becomes 65535.
        /// </summary>
        private ushort inCfgCurrentManuGainRField;

        private ushort inCfgCurrentManuGainGField;

        private ushort inCfgCurrentManuGainBField;

        private ushort inCfgDefaultCurrentRField;

        private ushort inCfgDefaultCurrentGField;

        private ushort inCfgDefaultCurrentBField;

        /// <summary>
        /// The getter and setter only read and write the backing field. The same pattern repeats
        /// for every property below, so no property has side effects on any other.
        /// </summary>
        public int InCfgMGModeEn
        {
            get
            {
                return this.inCfgMGModeEnField;
            }
            set
            {
                this.inCfgMGModeEnField = value;
            }
        }

        public int InCfgMGWorkMode
        {
            get
            {
                return this.inCfgMGWorkModeField;
            }
            set
            {
                this.inCfgMGWorkModeField = value;
            }
        }

        public int InCfglaxShiftBase
        {
            get
            {
                return this.inCfglaxShiftBaseField;
            }
            set
            {
                this.inCfglaxShiftBaseField = value;
            }
        }

        public int InCfgSeglaxEn
        {
            get
            {
                return this.inCfgSeglaxEnField;
            }
            set
            {
                this.inCfgSeglaxEnField = value;
            }
        }

        public ushort InCfgLCCSegMaxVal
        {
            get
            {
                return this.inCfgLCCSegMaxValField;
            }
            set
            {
                this.inCfgLCCSegMaxValField = value;
            }
        }

        /// <summary>
        /// The blend ratio and the max blend ratio are separate ints, and nothing checks that one
        /// stays within the other. Any relation between them is left to the code that reads this
        /// object.
        /// </summary>
        public int InCfgAPLBlendRatio
        {
            get
            {
                return this.inCfgAPLBlendRatioField;
            }
            set
            {
                this.inCfgAPLBlendRatioField = value;
            }
        }

        public int InCfgMaxBlendRatio
        {
            get
            {
                return this.inCfgMaxBlendRatioField;
            }
            set
            {
                this.inCfgMaxBlendRatioField = value;
            }
        }

        public int InCfgAPLShiftBit
        {
            get
            {
                return this.inCfgAPLShiftBitField;
            }
            set
            {
                this.inCfgAPLShiftBitField = value;
            }
        }

        public int InCfgCurrentRGBModeEn
        {
            get
            {
                return this.inCfgCurrentRGBModeEnField;
            }
            set
            {
                this.inCfgCurrentRGBModeEnField = value;
            }
        }

        public int InCfgCompEn
        {
            get
            {
                return this.inCfgCompEnField;
            }
            set
            {
                this.inCfgCompEnField = value;
            }
        }

        public int InCfgCompBase
        {
            get
            {
                return this.inCfgCompBaseField;
            }
            set
            {
                this.inCfgCompBaseField = value;
            }
        }

        public int InCfgCurrentCostThR
        {
            get
            {
                return this.inCfgCurrentCostThRField;
            }
            set
            {
                this.inCfgCurrentCostThRField = value;
            }
        }

        public int InCfgCurrentCostThG
        {
            get
            {
                return this.inCfgCurrentCostThGField;
            }
            set
            {
                this.inCfgCurrentCostThGField = value;
            }
        }

        public int InCfgCurrentCostThB
        {
            get
            {
                return this.inCfgCurrentCostThBField;
            }
            set
            {
                this.inCfgCurrentCostThBField = value;
            }
        }

        public int InCfgLCCCostantValMag
        {
            get
            {
                return this.inCfgLCCCostantValMagField;
            }
            set
            {
                this.inCfgLCCCostantValMagField = value;
            }
        }

        public int InCfgLCCBitShiftStep1
        {
            get
            {
                return this.inCfgLCCBitShiftStep1Field;
            }
            set
            {
                this.inCfgLCCBitShiftStep1Field = value;
            }
        }

        public int InCfgForcePWMEn
        {
            get
            {
                return this.inCfgForcePWMEnField;
            }
            set
            {
                this.inCfgForcePWMEnField = value;
            }
        }

        public int InCfgForcePWMR
        {
            get
            {
                return this.inCfgForcePWMRField;
            }
            set
            {
                this.inCfgForcePWMRField = value;
            }
        }

        public int InCfgForcePWMG
        {
            get
            {
                return this.inCfgForcePWMGField;
            }
            set
            {
                this.inCfgForcePWMGField = value;
            }
        }

        public int InCfgForcePWMB
        {
            get
            {
                return this.inCfgForcePWMBField;
            }
            set
            {
                this.inCfgForcePWMBField = value;
            }
        }

        public ushort InCfgCurrentManuGainR
        {
            get
            {
                return this.inCfgCurrentManuGainRField;
            }
            set
            {
                this.inCfgCurrentManuGainRField = value;
            }
        }

        public ushort InCfgCurrentManuGainG
        {
            get
            {
                return this.inCfgCurrentManuGainGField;
            }
            set
            {
                this.inCfgCurrentManuGainGField = value;
            }
        }

        public ushort InCfgCurrentManuGainB
        {
            get
            {
                return this.inCfgCurrentManuGainBField;
            }
            set
            {
                this.inCfgCurrentManuGainBField = value;
            }
        }

        /// <summary>
        /// The default-current values are independent of the manual gains above, and nothing in
        /// this class derives one from the other.
        /// </summary>
        public ushort InCfgDefaultCurrentR
        {
            get
            {
                return this.inCfgDefaultCurrentRField;
            }
            set
            {
                this.inCfgDefaultCurrentRField = value;
            }
        }

        public ushort InCfgDefaultCurrentG
        {
            get
            {
                return this.inCfgDefaultCurrentGField;
            }
            set
            {
                this.inCfgDefaultCurrentGField = value;
            }
        }

        public ushort InCfgDefaultCurrentB
        {
            get
            {
                return this.inCfgDefaultCurrentBField;
            }
            set
            {
                this.inCfgDefaultCurrentBField = value;
            }
        }
    }
}
