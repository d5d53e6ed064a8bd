/*
 * Holds one set of FT-IR quality-check results as plain values: status and the warn and abort bit
 * masks, the resolution and cutoff limits for the bench and for the background, CO2 and H2O
 * readings, contamination and icing outcomes, interferogram peak and fringe values, spectrum
 * baseline figures and the level of each test. Every public property is a bare get/set pair over
 * its own private field and carries ParamAttribute. No setter validates or converts a value, or
 * links it to another field, so callers must keep related values consistent themselves. There is
 * no constructor and no initializer, so a new instance reads 0 for numbers, false for flags and
 * null for strings.
 */
using System;
using ParamObj;
using NorleriaDefines;

namespace DataContainers
{
    /// <summary>
    /// holds quality related data for FT-IR data
    /// </summary>
    public class SpectralQualityResults : ParamObj.ParamObject
    {
        //-----------------------------
        //  M E M B E R   V A R I A B L E S
        //-----------------------------
        private UInt16 m_Version;
        /// <summary>
        /// Status is a raw UInt16 set by the caller; nothing in this class reads it or derives it
        /// from the bitmaps.
        /// </summary>
        private UInt16 m_Status;
        private string m_ExperimentTitle;
        private string m_ExperimentDesc;
        private UInt16 m_Window;
        private UInt16 m_Accessory;
        private string m_AccessoryName;
        /// <summary>
        /// Each mask is split over two 32-bit fields (WarnBitmap with WarnBitmap2, AbortBitmap with
        /// AbortBitmap2), and the class never combines them, so a reader that checks only the first
        /// field misses any flag held in the second.
        /// </summary>
        private UInt32 m_WarnBitmap;
        private UInt32 m_AbortBitmap;
        private UInt32 m_WarnBitmap2;
        private UInt32 m_AbortBitmap2;

        /// <summary>
        /// Bench is only a bool, not a BenchTypes value, and nothing here reads it to decide which
        /// of the values below apply.
        /// </summary>
        private bool m_Bench;
        /// <summary>
        /// The three resolutions are stored separately; nothing derives SpecResolution from
        /// HiResolution and LoResolution or checks that it lies between them.
        /// </summary>
        private Single m_HiResolution;
        private Single m_LoResolution;
        private Single m_SpecResolution;
        /// <summary>
        /// The ranges noted on LowCutoff and HighCutoff are not enforced: any UInt32 is stored, and
        /// LowCutoff is not checked to stay below HighCutoff.
        /// </summary>
        private UInt32 m_LowCutoff;		// between 420 and 8000
        private UInt32 m_HighCutoff;		// starts at 8000
        /// <summary>
        /// The bench cutoffs are kept apart from LowCutoff and HighCutoff, and each of the four is
        /// set on its own.
        /// </summary>
        private UInt32 m_LowBenchCutoff;
        private UInt32 m_HighBenchCutoff;

        private Single m_BkgResolution;
        /// <summary>
        /// The figures noted beside the background cutoffs are not assigned as defaults; both
        /// fields start at 0 until a caller sets them.
        /// </summary>
        private UInt32 m_BkgLowCutoff;	//	420 
        private UInt32 m_BkgHighCutoff;	//	8000 
        /// <summary>
        /// Each gas is held as a Level and an Actual value, here for the background and further
        /// down for the spectrum; the class stores both and never computes one from the other.
        /// </summary>
        private Single m_BkgCO2Level;
        private Single m_BkgCO2Actual;
        private Single m_BkgH2OLevel;
        private Single m_BkgH2OActual;
        /// <summary>
        /// Contamination and Icing are yes/no outcomes, while ContamLevel and IcingLevel below are
        /// separate Single values; setting one never updates the other.
        /// </summary>
        private bool m_Contamination;
        private bool m_Icing;
        private Single m_PeakValue;
        /// <summary>
        /// TargetIfgMin and TargetIfgMax are stored as given; nothing checks that Min is below Max
        /// or that PeakValue lies between them.
        /// </summary>
        private Single m_TargetIfgMin;
        private Single m_TargetIfgMax;
        private Single m_FringesFreq;
        private Single m_SpecCO2Level;
        private Single m_SpecCO2Actual;
        private Single m_SpecH2OLevel;
        private Single m_SpecH2OActual;
        /// <summary>
        /// Baseline level, offset and slope are independent Singles; no line or fit is built from
        /// them here.
        /// </summary>
        private Single m_SpecBaseLevel;
        private Single m_SpecBaseOffset;
        private Single m_SpecBaseSlope;

        /// <summary>
        /// The test masks are split over two UInt32 fields, in the same way as the warn and abort
        /// masks.
        /// </summary>
        private UInt32 m_TestBitmap;
        private UInt32 m_TestBitmap2;
        private Single m_ContamLevel;
        private Single m_IcingLevel;
        private Single m_NoPeaksLevel;
        private Single m_FringesLevel;
        private Single m_DerivativeLevel;
        private Single m_TotalAbsorbLevel;

        /// <summary>
        /// The file name is stored as given and is null by default; no file is opened or checked.
        /// </summary>
        private string m_ParamSetFileName;

        /* Paramter properties and member variables*/
        [ParamAttribute]
        public UInt16 Version
        {
            //version==1 	returned from WQC
            //version==2  	returned from OMNIC
            get { return m_Version; }
            // Any UInt16 is accepted, not only the two values listed above.
            set { m_Version = value; }
        }

        [ParamAttribute]
        public UInt16 Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        [ParamAttribute]
        public string ExperimentTitle
        {
            get { return m_ExperimentTitle; }
            set { m_ExperimentTitle = value; }
        }

        [ParamAttribute]
        public string ExperimentDesc
        {
            get { return m_ExperimentDesc; }
            set { m_ExperimentDesc = value; }
        }

        [ParamAttribute]
        public UInt16 Window
        {
            get { return m_Window; }
            set { m_Window = value; }
        }

        [ParamAttribute]
        public UInt16 Accessory
        {
            //accessory   - identifies the ATR crystal (if any)
            get { return m_Accessory; }
            set { m_Accessory = value; }
        }

        /// <summary>
        /// The name is held separately from the Accessory number, and the two are not kept in step.
        /// </summary>
        [ParamAttribute]
        public string AccessoryName
        {
            get { return m_AccessoryName; }
            set { m_AccessoryName = value; }
        }

        [ParamAttribute]
        public UInt32 WarnBitmap
        {
            get { return m_WarnBitmap; }
            set { m_WarnBitmap = value; }
        }

        [ParamAttribute]
        public UInt32 AbortBitmap
        {
            get { return m_AbortBitmap; }
            set { m_AbortBitmap = value; }
        }

        [ParamAttribute]
        public UInt32 WarnBitmap2
        {
            get { return m_WarnBitmap2; }
            set { m_WarnBitmap2 = value; }
        }

        [ParamAttribute]
        public UInt32 AbortBitmap2
        {
            get { return m_AbortBitmap2; }
            set { m_AbortBitmap2 = value; }
        }

        //-----------------------------
        //  B E N C H   S P E C   V A L U E S  
        //-----------------------------
        [ParamAttribute]
        public bool Bench
        {
            get { return m_Bench; }
            set { m_Bench = value; }
        }

        [ParamAttribute]
        public Single HiResolution
        {
            get { return m_HiResolution; }
            set { m_HiResolution = value; }
        }

        [ParamAttribute]
        public Single LoResolution
        {
            get { return m_LoResolution; }
            set { m_LoResolution = value; }
        }

        [ParamAttribute]
        public Single SpecResolution
        {
            get { return m_SpecResolution; }
            set { m_SpecResolution = value; }
        }

        [ParamAttribute]
        public UInt32 LowCutoff
        {
            get { return m_LowCutoff; }
            set { m_LowCutoff = value; }
        }

        [ParamAttribute]
        public UInt32 HighCutoff
        {
            get { return m_HighCutoff; }
            set { m_HighCutoff = value; }
        }

        [ParamAttribute]
        public UInt32 LowBenchCutoff
        {
            get { return m_LowBenchCutoff; }
            set { m_LowBenchCutoff = value; }
        }

        [ParamAttribute]
        public UInt32 HighBenchCutoff
        {
            get { return m_HighBenchCutoff; }
            set { m_HighBenchCutoff = value; }
        }

        //-----------------------------
        //  B K G   S P E C   V A L U E S  
        //-----------------------------
        [ParamAttribute]
        public Single BkgResolution
        {
            get { return m_BkgResolution; }
            set { m_BkgResolution = value; }
        }

        [ParamAttribute]
        public UInt32 BkgLowCutoff
        {
            get { return m_BkgLowCutoff; }
            set { m_BkgLowCutoff = value; }
        }

        [ParamAttribute]
        public UInt32 BkgHighCutoff
        {
            get { return m_BkgHighCutoff; }
            set { m_BkgHighCutoff = value; }
        }

        [ParamAttribute]
        public Single BkgCO2Level
        {
            get { return m_BkgCO2Level; }
            set { m_BkgCO2Level = value; }
        }

        [ParamAttribute]
        public Single BkgCO2Actual
        {
            get { return m_BkgCO2Actual; }
            set { m_BkgCO2Actual = value; }
        }

        [ParamAttribute]
        public Single BkgH2OLevel
        {
            get { return m_BkgH2OLevel; }
            set { m_BkgH2OLevel = value; }
        }

        [ParamAttribute]
        public Single BkgH2OActual
        {
            get { return m_BkgH2OActual; }
            set { m_BkgH2OActual = value; }
        }

        [ParamAttribute]
        public bool Contamination
        {
            get { return m_Contamination; }
            set { m_Contamination = value; }
        }

        [ParamAttribute]
        public bool Icing
        {
            get { return m_Icing; }
            set { m_Icing = value; }
        }

        //-----------------------------
        //  I N T E R F E R O G R A M   V A L U E S  
        //-----------------------------
        [ParamAttribute]
        public Single PeakValue
        {
            get { return m_PeakValue; }
            set { m_PeakValue = value; }
        }

        [ParamAttribute]
        public Single TargetIfgMin
        {
            get { return m_TargetIfgMin; }
            set { m_TargetIfgMin = value; }
        }

        [ParamAttribute]
        public Single TargetIfgMax
        {
            get { return m_TargetIfgMax; }
            set { m_TargetIfgMax = value; }
        }

        [ParamAttribute]
        public Single FringesFreq
        {
            get { return m_FringesFreq; }
            set { m_FringesFreq = value; }
        }

        //-----------------------------
        //  S P E C T R U M   V A L U E S  
        //-----------------------------
        [ParamAttribute]
        public Single SpecCO2Level
        {
            get { return m_SpecCO2Level; }
            set { m_SpecCO2Level = value; }
        }

        [ParamAttribute]
        public Single SpecCO2Actual
        {
            get { return m_SpecCO2Actual; }
            set { m_SpecCO2Actual = value; }
        }

        [ParamAttribute]
        public Single SpecH2OLevel
        {
            get { return m_SpecH2OLevel; }
            set { m_SpecH2OLevel = value; }
        }

        [ParamAttribute]
        public Single SpecH2OActual
        {
            get { return m_SpecH2OActual; }
            set { m_SpecH2OActual = value; }
        }

        [ParamAttribute]
        public Single SpecBaseLevel
        {
            get { return m_SpecBaseLevel; }
            set { m_SpecBaseLevel = value; }
        }

        [ParamAttribute]
        public Single SpecBaseOffset
        {
            get { return m_SpecBaseOffset; }
            set { m_SpecBaseOffset = value; }
        }

        [ParamAttribute]
        public Single SpecBaseSlope
        {
            get { return m_SpecBaseSlope; }
            set { m_SpecBaseSlope = value; }
        }

        //-----------------------------
        //  T E S T   V A L U E S  
        //-----------------------------
        [ParamAttribute]
        public UInt32 TestBitmap
        {
            get { return m_TestBitmap; }
            set { m_TestBitmap = value; }
        }

        [ParamAttribute]
        public UInt32 TestBitmap2
        {
            get { return m_TestBitmap2; }
            set { m_TestBitmap2 = value; }
        }

        [ParamAttribute]
        public Single ContamLevel
        {
            get { return m_ContamLevel; }
            set { m_ContamLevel = value; }
        }

        [ParamAttribute]
        public Single IcingLevel
        {
            get { return m_IcingLevel; }
            set { m_IcingLevel = value; }
        }

        [ParamAttribute]
        public Single NoPeaksLevel
        {
            get { return m_NoPeaksLevel; }
            set { m_NoPeaksLevel = value; }
        }

        [ParamAttribute]
        public Single FringesLevel
        {
            get { return m_FringesLevel; }
            set { m_FringesLevel = value; }
        }

        [ParamAttribute]
        public Single DerivativeLevel
        {
            get { return m_DerivativeLevel; }
            set { m_DerivativeLevel = value; }
        }

        [ParamAttribute]
        public Single TotalAbsorbLevel
        {
            // Like the other level fields, this is a bare Single with no unit or range applied.
            get { return m_TotalAbsorbLevel; }
            set { m_TotalAbsorbLevel = value; }
        }

        [ParamAttribute]
        public string ParamSetFileName
        {
            get { return m_ParamSetFileName; }
            set { m_ParamSetFileName = value; }
        }
    }
}
