/*
 * Object model for an XML configuration document shaped for XmlSerializer: a root element
 * MGAlgorithmConfig in no namespace holding FixedItems, UnfixedItems and IPParams sections. Each
 * class is a plain holder whose public properties map to child elements of the same name, so
 * element names in the XML must match the property names exactly, including case. Nothing here
 * validates values or supplies defaults. Properties absent from the XML keep their type default, 0
 * or null, and absent sections stay null. Each class relies on its implicit public parameterless
 * constructor, which XmlSerializer needs to create instances.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Common.ImageQuality.CommonData
{
    /// <summary>
    /// MG算法配置
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class MGAlgorithmConfig
    {

        /// <summary>
        /// The section fields start null, so a root created with new, or deserialized from XML
        /// lacking a section, returns null for that section.
        /// </summary>
        private FixedItems fixedItemsField;

        private UnfixedItems unfixedItemsField;

        private IPParams iPParamsField;

        /// <remarks/>
        public FixedItems FixedItems
        {
            get
            {
                return this.fixedItemsField;
            }
            set
            {
                this.fixedItemsField = value;
            }
        }

        /// <remarks/>
        public UnfixedItems UnfixedItems
        {
            get
            {
                return this.unfixedItemsField;
            }
            set
            {
                this.unfixedItemsField = value;
            }
        }

        /// <remarks/>
        public IPParams IPParams
        {
            get
            {
                return this.iPParamsField;
            }
            set
            {
                this.iPParamsField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FixedItems
    {

        /// <summary>
        /// All FixedItems fields default to zero and receive values only from the XML or from code
        /// that sets the properties.
        /// </summary>
        private int lCC_PWM_Com_Gain_LUT_LayerNumField;

        /// <summary>
        /// Stored as ushort, so an XML value outside 0 to 65535 makes deserialization fail rather
        /// than wrapping around.
        /// </summary>
        private ushort data_output_lengthField;

        private int currentLimitLengthField;

        /// <summary>
        /// Backs baseScaleBit, whose property name begins in lower case. Because element matching
        /// is case-sensitive, the XML element must be spelled baseScaleBit exactly; an element
        /// named BaseScaleBit would be ignored and leave 0.
        /// </summary>
        private int baseScaleBitField;

        private int compenCoefBitField;

        private int minLayerSetField;

        /// <summary>
        /// The float fields are read with XML number rules, which always use "." as the decimal
        /// separator whatever the current culture, unlike the culture-dependent parsing of the
        /// configuration-file settings.
        /// </summary>
        private float powerParaField;

        private float kParaField;

        /// <summary>
        /// Stored as int rather than bool, so the XML carries a number and every integer value is
        /// accepted, not only 0 and 1.
        /// </summary>
        private int colorCorrentEnField;

        private int colorCorr_ModeField;

        /// <summary>
        /// FullRangeMagicGrayEn and WhiteCTCEN are also plain ints. Any meaning given to particular
        /// values lies with the code that reads them, not with this class.
        /// </summary>
        private int fullRangeMagicGrayEnField;

        private int whiteCTCENField;


        /// <remarks/>
        public int LCC_PWM_Com_Gain_LUT_LayerNum
        {
            get
            {
                return this.lCC_PWM_Com_Gain_LUT_LayerNumField;
            }
            set
            {
                this.lCC_PWM_Com_Gain_LUT_LayerNumField = value;
            }
        }

        /// <remarks/>
        public ushort Data_output_length
        {
            get
            {
                return this.data_output_lengthField;
            }
            set
            {
                this.data_output_lengthField = value;
            }
        }

        /// <remarks/>
        public int CurrentLimitLength
        {
            get
            {
                return this.currentLimitLengthField;
            }
            set
            {
                this.currentLimitLengthField = value;
            }
        }

        /// <remarks/>
        public int baseScaleBit
        {
            get
            {
                return this.baseScaleBitField;
            }
            set
            {
                this.baseScaleBitField = value;
            }
        }

        /// <remarks/>
        public int CompenCoefBit
        {
            get
            {
                return this.compenCoefBitField;
            }
            set
            {
                this.compenCoefBitField = value;
            }
        }

        /// <remarks/>
        public int MinLayerSet
        {
            get
            {
                return this.minLayerSetField;
            }
            set
            {
                this.minLayerSetField = value;
            }
        }

        /// <remarks/>
        public float PowerPara
        {
            get
            {
                return this.powerParaField;
            }
            set
            {
                this.powerParaField = value;
            }
        }

        /// <remarks/>
        public float KPara
        {
            get
            {
                return this.kParaField;
            }
            set
            {
                this.kParaField = value;
            }
        }

        /// <remarks/>
        public int ColorCorrentEn
        {
            get
            {
                return this.colorCorrentEnField;
            }
            set
            {
                this.colorCorrentEnField = value;
            }
        }

        /// <remarks/>
        public int ColorCorr_Mode
        {
            get
            {
                return this.colorCorr_ModeField;
            }
            set
            {
                this.colorCorr_ModeField = value;
            }
        }

        /// <remarks/>
        public int FullRangeMagicGrayEn
        {
            get
            {
                return this.fullRangeMagicGrayEnField;
            }
            set
            {
                this.fullRangeMagicGrayEnField = value;
            }
        }

        /// <remarks/>
        public int WhiteCTCEN
        {
            get
            {
                return this.whiteCTCENField;
            }
            set
            {
                this.whiteCTCENField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class UnfixedItems
    {

        /// <summary>
        /// All UnfixedItems scalar fields default to 0, and the array and CurrentRange fields
        /// default to null.
        /// </summary>
        private int lumRatioField;

        private float limitMinRatioField;

        /// <summary>
        /// Stored as ushort, so the same 0 to 65535 limit on the XML value applies as for
        /// Data_output_length.
        /// </summary>
        private ushort lowGrayLengthField;

        private int maxTimesField;

        private int maxIterateTimesField;

        private float deltaE_Eror_MaxField;

        private float iterateSpeedField;

        private int maxIterateStepField;

        private int breakCycleMethodField;

        private int maxCycleTimesField;

        private int minPWMField;

        /// <summary>
        /// Backs is18bitMode, whose lower-case first letter must also appear in the XML element
        /// name. It is an int, not a bool.
        /// </summary>
        private int is18bitModeField;

        private int indexNumField;

        /// <summary>
        /// Backs GrayPose, which the attributes map to a GrayPose wrapper element with one int
        /// child per entry. An empty wrapper gives an empty array, while a missing wrapper leaves
        /// the property null.
        /// </summary>
        private int[] grayPoseField;

        /// <summary>
        /// Backs GrayPoseItems, a GrayPoseItems wrapper with one GrayPoseItem child per entry. The
        /// properties are declared in a different order from these fields, and XmlSerializer
        /// follows the property order when writing.
        /// </summary>
        private GrayPoseItem[] grayPoseItemsField;

        /// <summary>
        /// A missing CurrentRange element leaves this null, so code reading Min or Max must check
        /// it first.
        /// </summary>
        private CurrentRange currentRangeField;

        /// <summary>
        /// The four gradient fields have no Field suffix. This does not affect the XML, which takes
        /// element names from the public properties.
        /// </summary>
        private float pWM_Gradient;

        private float pAM0_Gradient;

        private float pAM1_Gradient;

        private float pAM2_Gradient;

        /// <summary>
        /// Current_Control_PWMRange_Bit, GainConfigUse and MinCurrentManual are plain ints read as
        /// given, with no range checks here.
        /// </summary>
        private int current_Control_PWMRange_BitField;

        private int gainConfigUseField;

        private int minCurrentManualField;

        /// <summary>
        /// CTCnums, CTCstepWei and WhihteCTCMode are element names taken verbatim from the
        /// properties, so the XML must use these exact spellings.
        /// </summary>
        private int cTCnumsField;

        private int cTCstepWeiField;

        private int whihteCTCModeField;

        /// <remarks/>
        public int LumRatio
        {
            get
            {
                return this.lumRatioField;
            }
            set
            {
                this.lumRatioField = value;
            }
        }

        /// <remarks/>
        public float LimitMinRatio
        {
            get
            {
                return this.limitMinRatioField;
            }
            set
            {
                this.limitMinRatioField = value;
            }
        }

        /// <remarks/>
        public ushort LowGrayLength
        {
            get
            {
                return this.lowGrayLengthField;
            }
            set
            {
                this.lowGrayLengthField = value;
            }
        }

        /// <remarks/>
        public int MaxTimes
        {
            get
            {
                return this.maxTimesField;
            }
            set
            {
                this.maxTimesField = value;
            }
        }

        /// <remarks/>
        public int MaxIterateTimes
        {
            get
            {
                return this.maxIterateTimesField;
            }
            set
            {
                this.maxIterateTimesField = value;
            }
        }

        /// <remarks/>
        public float DeltaE_Eror_Max
        {
            get
            {
                return this.deltaE_Eror_MaxField;
            }
            set
            {
                this.deltaE_Eror_MaxField = value;
            }
        }

        /// <remarks/>
        public float IterateSpeed
        {
            get
            {
                return this.iterateSpeedField;
            }
            set
            {
                this.iterateSpeedField = value;
            }
        }

        /// <remarks/>
        public int MaxIterateStep
        {
            get
            {
                return this.maxIterateStepField;
            }
            set
            {
                this.maxIterateStepField = value;
            }
        }

        /// <remarks/>
        public int BreakCycleMethod
        {
            get
            {
                return this.breakCycleMethodField;
            }
            set
            {
                this.breakCycleMethodField = value;
            }
        }

        /// <remarks/>
        public int MaxCycleTimes
        {
            get
            {
                return this.maxCycleTimesField;
            }
            set
            {
                this.maxCycleTimesField = value;
            }
        }

        /// <remarks/>
        public int MinPWM
        {
            get
            {
                return this.minPWMField;
            }
            set
            {
                this.minPWMField = value;
            }
        }

        /// <remarks/>
        public int is18bitMode
        {
            get
            {
                return this.is18bitModeField;
            }
            set
            {
                this.is18bitModeField = value;
            }
        }

        /// <remarks/>
        public int IndexNum
        {
            get
            {
                return this.indexNumField;
            }
            set
            {
                this.indexNumField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("GrayPoseItem", IsNullable = false)]
        public GrayPoseItem[] GrayPoseItems
        {
            get
            {
                return this.grayPoseItemsField;
            }
            set
            {
                this.grayPoseItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("int", IsNullable = false)]
        public int[] GrayPose
        {
            get
            {
                return this.grayPoseField;
            }
            set
            {
                this.grayPoseField = value;
            }
        }

        /// <remarks/>
        public float PWM_Gradient
        {
            get
            {
                return this.pWM_Gradient;
            }
            set
            {
                this.pWM_Gradient = value;
            }
        }

        /// <remarks/>
        public float PAM0_Gradient
        {
            get
            {
                return this.pAM0_Gradient;
            }
            set
            {
                this.pAM0_Gradient = value;
            }
        }

        /// <remarks/>
        public float PAM1_Gradient
        {
            get
            {
                return this.pAM1_Gradient;
            }
            set
            {
                this.pAM1_Gradient = value;
            }
        }

        /// <remarks/>
        public float PAM2_Gradient
        {
            get
            {
                return this.pAM2_Gradient;
            }
            set
            {
                this.pAM2_Gradient = value;
            }
        }

        /// <remarks/>
        public CurrentRange CurrentRange
        {
            get
            {
                return this.currentRangeField;
            }
            set
            {
                this.currentRangeField = value;
            }
        }

        /// <remarks/>
        public int Current_Control_PWMRange_Bit
        {
            get
            {
                return this.current_Control_PWMRange_BitField;
            }
            set
            {
                this.current_Control_PWMRange_BitField = value;
            }
        }

        /// <remarks/>
        public int GainConfigUse
        {
            get
            {
                return this.gainConfigUseField;
            }
            set
            {
                this.gainConfigUseField = value;
            }
        }

        /// <remarks/>
        public int MinCurrentManual
        {
            get
            {
                return this.minCurrentManualField;
            }
            set
            {
                this.minCurrentManualField = value;
            }
        }

        /// <remarks/>
        public int CTCnums
        {
            get
            {
                return this.cTCnumsField;
            }
            set
            {
                this.cTCnumsField = value;
            }
        }

        /// <remarks/>
        public int CTCstepWei
        {
            get
            {
                return this.cTCstepWeiField;
            }
            set
            {
                this.cTCstepWeiField = value;
            }
        }

        /// <remarks/>
        public int WhihteCTCMode
        {
            get
            {
                return this.whihteCTCModeField;
            }
            set
            {
                this.whihteCTCModeField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class GrayPoseItem
    {

        /// <summary>
        /// One GrayPoseItems entry: a gray value together with a PWM value and per-colour PAM
        /// values, all ints that default to 0 when their element is absent.
        /// </summary>
        private int grayField;

        private int pWMField;

        private int pAM_RField;

        private int pAM_GField;

        private int pAM_BField;

        /// <remarks/>
        public int Gray
        {
            get
            {
                return this.grayField;
            }
            set
            {
                this.grayField = value;
            }
        }

        /// <remarks/>
        public int PWM
        {
            get
            {
                return this.pWMField;
            }
            set
            {
                this.pWMField = value;
            }
        }

        /// <remarks/>
        public int PAM_R
        {
            get
            {
                return this.pAM_RField;
            }
            set
            {
                this.pAM_RField = value;
            }
        }

        /// <remarks/>
        public int PAM_G
        {
            get
            {
                return this.pAM_GField;
            }
            set
            {
                this.pAM_GField = value;
            }
        }

        /// <remarks/>
        public int PAM_B
        {
            get
            {
                return this.pAM_BField;
            }
            set
            {
                this.pAM_BField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class CurrentRange
    {

        /// <summary>
        /// Min and Max are read as given, and no ordering between them is enforced here.
        /// </summary>
        private int minField;

        private int maxField;

        /// <remarks/>
        public int Min
        {
            get
            {
                return this.minField;
            }
            set
            {
                this.minField = value;
            }
        }

        /// <remarks/>
        public int Max
        {
            get
            {
                return this.maxField;
            }
            set
            {
                this.maxField = value;
            }
        }
    }
}
