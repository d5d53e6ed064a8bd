using System;
using ParamObj;
using NorleriaDefines;


namespace DataContainers
{
    /// <summary>
    /// List of valid benches that Ant5 knows about
    /// </summary>
    public enum BenchTypes
    {
        /// <summary>
        /// Analyzer and Raman entries sit at the top of the range, counting down from 999, apart
        /// from the older numbers.
        /// </summary>
        Almega = 999, // File name for analyzer data / but in-site Analyzer                                                   
        DXR_RamanMicro = 997, // File name for analyzer data
        DXR_SmartRaman = 996, // File name for analyzer data
        DXRXI = 995, // File name for analyzer data 
        IXR = 994, // File name for analyzer data 
        // A Terrible way to do this, but we need to be able to be compatible with the [BENCH] flags in the older file formats :-(
        // previous definitions define legacy benches' naming conventions for backward compatibility with 
        // V2 Assist files.  New benches use Info.ini bench identity and BenchName
        BT_UNKNOWN_BENCH = 0,
        BT_5MX = 1,
        BT_10MX = 2,
        BT_20DX = 3,
        BT_5B = 4,
        BT_60SX = 5,
        BT_20F = 6,
        BT_170SX = 7,
        BT_200SX = 8,
        BT_SX = 9,
        BT_U1 = 10,
        BT_U2 = 11,
        BT_U3 = 12,
        BT_IA = 13,
        BT_IB = 14,
        BT_I1 = 15,
        BT_8210 = 16,
        BT_8220 = 17,
        BT_205 = 18,
        BT_800M = 19,
        BT_510M = 20,
        BT_LIB = 21,
        BT_5PC = 22,
        BT_IR44 = 23,
        BT_20PC = 24,
        BT_520M = 25,
        BT_740M = 26,
        BT_5020 = 27,
        BT_5040 = 28,
        BT_550MAGNUM = 29,
        BT_750MAGNUM = 30,
        BT_400IMPACT = 31,
        BT_5DX = 32,
        BT_5SX = 33,
        BT_20SX = 34,
        BT_510 = 35,
        BT_520 = 36,
        BT_710 = 37,
        BT_730 = 38,
        BT_950MAGNUM = 39,
        BT_400DIMPACT = 40,
        BT_850MAGNUM = 41,
        BT_410IMPACT = 42,
        BT_420IMPACT = 43,
        BT_460MAGNUM = 44,
        BT_560MAGNUM = 45,
        BT_760MAGNUM = 46,
        BT_860MAGNUM = 47,
        BT_360AVATAR = 48,
        BT_960MAGNUM = 49,
        BT_ECOMAGNUM = 50,
        BT_320AVATAR = 51,
        BT_REV7MATTSON = 52,
        BT_REV8MATTSON = 53,
        BT_GALAXYMATTSON = 54,
        BT_DUALBEAMMATTSON = 55,
        BT_660MAGNUM = 56,
        BT_360NAVATAR = 57,
        BT_470NEXUS = 58,
        BT_670NEXUS = 59,
        BT_670PNEXUS = 60,
        BT_870NEXUS = 61,
        BT_EURONEXUS = 62,
        BT_EURONEXUSP = 63,
        BT_NEON = 64,
        BT_GENESIS = 65,
        BT_GENESIS_NIR = 66,
        BT_GENESIS_II = 67,
        BT_GENESIS_II_NIR = 68,
        BT_DETERMINATIR = 69,
        BT_SATELLITE = 70,
        BT_SATELLITE_1000 = 71,
        /// <summary>
        /// Values are not contiguous, so code must not iterate from zero or use a value as an array
        /// index.
        /// </summary>
        BT_4326_UPGRADE = 78,
        BT_NEON_MULTIPLEX = 99,
        BT_NEXUS4700 = 101,
        BT_NEXUS8700 = 102,
        BT_NEXUS5700 = 103,
        BT_6700P = 104,
        BT_5700P = 105,
        BT_NEXUS9600 = 108,
        BT_NICOLET8700 = 109,
        BT_ANTARIS = 110,
        BT_ANTARIS_MX = 111,
        BT_6700P_DUKE = 112,
        BT_5700P_DUKE = 113,
        BT_ANTARIS_AXSUN_A = 114,
        BT_IN10 = 116,
        BT_IX10 = 117,
        /// <summary>
        /// The newer names without the BT_ prefix follow on in the same numeric space, and each new
        /// entry needs a number not used before.
        /// </summary>
        IS5E = 121,
        /// <summary>
        /// Values below are listed out of numeric order, filling 72 to 98 and going past 121; check
        /// every number for clashes before adding one.
        /// </summary>
        BT_AVATAR_330 = 97,            // FT-IR
        AVATAR_330_USB = 130,          // FT-IR
        BT_AVATAR_370 = 93,            // FT-IR
        AVATAR_370_USB = 126,          // FT-IR
        BT_AVATAR_370CSI = 95,         // FT-IR
        AVATAR_370CSI_USB = 128,       // FT-IR
        BT_AVATAR_370MCT = 96,         // FT-IR
        AVATAR_370MCT_USB = 129,       // FT-IR
        BT_AVATAR_370N = 94,           // FT-IR
        AVATAR_370N_USB = 127,         // FT-IR
        BT_COMPOUNDID = 106,           // FT-IR
        BT_ECO3000 = 92,               // FT-IR
        BT_GALAXY_2020 = 72,           // FT-IR
        BT_GALAXY_3020 = 73,           // FT-IR
        BT_GALAXY_4020 = 74,           // FT-IR
        BT_GALAXY_5020 = 75,           // FT-IR
        BT_GALAXY_6020 = 76,           // FT-IR
        BT_GALAXY_7020 = 77,           // FT-IR
        BT_INFINITY_60AR = 80,         // FT-IR
        BT_INFINITY_60MI = 84,         // FT-IR
        BT_INFINITY_60MI_PLUS = 85,    // FT-IR
        BT_INFINITY_GOLD_AR = 86,      // FT-IR
        BT_INFINITY_GOLD_AR_PLUS = 87, // FT-IR
        BT_INFINITY_GOLD_HR = 83,      // FT-IR
        BT_INFINITY_GOLD_MI = 81,      // FT-IR
        BT_INFINITY_GOLD_MI_PLUS = 82, // FT-IR
        BT_IR100 = 88,                 // FT-IR
        BT_IR200 = 90,                 // FT-IR
        BT_IR300 = 91,                 // FT-IR
        BT_IS10 = 115,                 // FT-IR
        BT_MIRIA = 98,                 // FT-IR
        BT_NEXUS6700 = 100,            // FT-IR
        BT_NICOLET_380 = 107,          // FT-IR
        BT_RESEARCH_SERIES = 79,       // FT-IR
        BT_TRANSPORT = 89,             // FT-IR
        /// <summary>
        /// The comment on this entry names product families, not another data type.
        /// </summary>
        IGS = 120,                     // Continuum, Continuum XR
        IN10_MX = 118,                 // FT-IR
        IS5 = 119,                     // FT-IR
        IS5LS = 131,                   // FT-IR
        IS5N = 133,                    // FT-IR
        IS50 = 122,                    // FT-IR
        IS50_DC = 124,                 // FT-IR
        IS50R = 123,                   // FT-IR
        IS50R_TRS = 125,               // FT-IR
        IG50 = 132,                    // FT-IR
        IG50_DC = 134,                 // FT-IR
        /// <summary>
        /// 135 is the highest value used so far.
        /// </summary>
        ANTARIS_DR = 135,              // Analyser
    };

    /// <summary>
    /// Enumeration of possible beam splitters defined in the Info.ini dialog.
    /// Added in XE.  Fully implemented with instrument files V4.
    /// </summary>
    public enum BeamsplitterTypes
    {
        /// <summary>
        /// There is no zero member, so a default-initialized BeamsplitterTypes value matches no
        /// defined splitter.
        /// </summary>
        BS_GE_KBR = 1,
        BS_SI_QUARTZ = 2,
        BS_SI_CAF2 = 3,
        BS_QUARTZ = 4,
        BS_ZNSE = 5,
        BS_GE_CSI = 6,
        BS_BAF2 = 7,
        BS_SI = 8,
        BS_MYLAR_3 = 9,
        BS_MYLAR_625 = 10,
        BS_MYLAR_125 = 11,
        BS_MYLAR_25 = 12,
        BS_MYLAR_100 = 13,
        BS_MYLAR_50 = 14,
        /// <summary>
        /// Numbers are kept for compatibility with stored instrument files and must stay fixed.
        /// </summary>
        BS_XT_KBR = 15,
    };

    /// <summary>
    /// Enumeration of possible detector types
    /// </summary>
    public enum DetectorTypes
    {
        /// <summary>
        /// Like the beamsplitters, the numbering starts at 1, so zero is not a defined detector.
        /// </summary>
        DT_MCTA = 1,
        DT_MCTB = 2,
        DT_INGAAS = 3,
        DT_PBSE = 4,
        DT_INSB = 5,
        DT_SI = 6,
        DT_PBS = 7,
        DT_GE = 8,
        DT_PHOTOACOU = 9,
        DT_TGSA = 10,
        DT_TGSB = 11,
        DT_TGSC = 12,
        DT_TGSD = 13,
        /// <summary>
        /// There are gaps in the numbering, so values cannot be treated as a dense range.
        /// </summary>
        DT_GEOFF = 16,
        DT_GEON = 17,
        DT_LITA = 18,
        DT_BOLOMETER = 20,
        DT_TRS1P0 = 21,
        DT_PEM_DIFF = 22,
        DT_IN10_ARRAY = 23,
        DT_HIGHDMCT = 33,
        DT_26UMINGAAS = 34,
        DT_26UMTEINGAAS = 35,
        DT_26EGINGAAS = 36,
        DT_TRS0P5 = 37,
        DT_INSBTRS = 38,
        DT_17EGINGAAS = 39,
        DT_MCTA_CC = 40,
        DT_KEYMAKER = 41,
        DT_CUSTOM = 42,
        DT_DURHAM = 43,
        DT_DTGSATR = 44,      //DTGSatr detector
        DT_TEC_InGaAs_1_9u = 45,
        /// <summary>
        /// The two invalid markers sit outside the used range, and 255 is the largest value that
        /// still fits in one byte.
        /// </summary>
        DT_INVALIDX = 128,
        DT_INVALID = 255
    };

    // Data Type of current file contents
    public enum IRDataType
    {
        /// <summary>
        /// Starts at 1, so a zero-initialized value matches no defined data type.
        /// </summary>
        Interferogram = 1,
        Background = 2,
        Sample = 3
    };

    public enum InstrumentStatusTypes
    {
        /// <summary>
        /// Zero-based and implicitly numbered, so inserting a member shifts every value after it;
        /// append new readings at the end only.
        /// </summary>
        Plus5V = 0,
        Plus12V,
        Minus12V,
        LaserX,
        LaserY,
        LaserZ,
        LaserCurrent,
        SourceCurrent,
        SourcePower,
        BoardTemperature
    };
}
