/*
 * Holds a fixed block of 32 integer values for a spectrum as a ParamObject: three named values
 * followed by numbered slots Unused03 to Unused31. Each value is kept in a private int and exposed
 * through a get/set property marked with ParamAttribute. The class only stores and returns values:
 * a new instance has every slot at 0, and nothing checks ranges or requires an order of calls.
 * Unlike the ResultsCollection properties, these setters assign straight to the field without
 * calling StartChange and EndChange around it.
 */
using ParamObj;
using RobsonDefines;
using DataVectorInterfaces;

namespace DataContainers
{
    /// <summary>
    /// This structure is held in index 2 of the spectral scan list vector.
    /// It contains addition information about spectra, such as the data type - 
    /// Sample, single beam reference, sample ratio, or background ratio.
    /// </summary>
    public class SpectralExtra : ParamObject
    {
        /// <summary>
        /// RatioType starts at 0 because neither an initializer nor the constructor sets it, so a
        /// new instance reads as ratio type 0 until something assigns it.
        /// </summary>
        private int m_RatioType;
        /// <summary>
        /// Kept as an int rather than a bool, so any integer can be stored and read back unchanged,
        /// not just 0 or 1.
        /// </summary>
        private int m_NotEvenlySpaced;
        /// <summary>
        /// Stored as a plain int with no clamping, so values other than -1, 0 and 1 are kept
        /// exactly as given.
        /// </summary>
        private int m_PhaseSign;
        /// <summary>
        /// The numbered slots start at 03, so with the three named fields above the class holds 32
        /// int values in all. Each of these 29 fields stays 0 until its property is set.
        /// </summary>
        private int m_Unused03;
        private int m_Unused04;
        private int m_Unused05;
        private int m_Unused06;
        private int m_Unused07;
        private int m_Unused08;
        private int m_Unused09;
        private int m_Unused10;
        private int m_Unused11;
        private int m_Unused12;
        private int m_Unused13;
        private int m_Unused14;
        private int m_Unused15;
        private int m_Unused16;
        private int m_Unused17;
        private int m_Unused18;
        private int m_Unused19;
        private int m_Unused20;
        private int m_Unused21;
        private int m_Unused22;
        private int m_Unused23;
        private int m_Unused24;
        private int m_Unused25;
        private int m_Unused26;
        private int m_Unused27;
        private int m_Unused28;
        private int m_Unused29;
        private int m_Unused30;
        private int m_Unused31;

        /// <summary>
        /// The constructor does nothing, so every field keeps its default of 0 until a caller fills
        /// it through the properties.
        /// </summary>
        public SpectralExtra()
        {
        }
        /// <summary>
        /// Each property here passes straight through: the getter returns the field, and the setter
        /// overwrites it with no check, event or side effect.
        /// </summary>
        [ParamAttribute]
        public int RatioType
        {
            get { return m_RatioType; }
            set { m_RatioType = value; }
        }
        [ParamAttribute]
        public int NotEvenlySpaced
        {
            get { return m_NotEvenlySpaced; }
            set { m_NotEvenlySpaced = value; }
        }
        [ParamAttribute]
        public int PhaseSign
        {
            get { return m_PhaseSign; }
            set { m_PhaseSign = value; }
        }
        /// <summary>
        /// The numbered properties carry the same ParamAttribute marking as the named ones.
        /// Renaming or removing one therefore changes the set of attributed members this class
        /// exposes.
        /// </summary>
        [ParamAttribute]
        public int Unused03
        {
            get { return m_Unused03; }
            set { m_Unused03 = value; }
        }
        [ParamAttribute]
        public int Unused04
        {
            get { return m_Unused04; }
            set { m_Unused04 = value; }
        }
        [ParamAttribute]
        public int Unused05
        {
            get { return m_Unused05; }
            set { m_Unused05 = value; }
        }
        [ParamAttribute]
        public int Unused06
        {
            get { return m_Unused06; }
            set { m_Unused06 = value; }
        }
        [ParamAttribute]
        public int Unused07
        {
            get { return m_Unused07; }
            set { m_Unused07 = value; }
        }
        [ParamAttribute]
        public int Unused08
        {
            get { return m_Unused08; }
            set { m_Unused08 = value; }
        }
        [ParamAttribute]
        public int Unused09
        {
            get { return m_Unused09; }
            set { m_Unused09 = value; }
        }
        [ParamAttribute]
        public int Unused10
        {
            get { return m_Unused10; }
            set { m_Unused10 = value; }
        }
        [ParamAttribute]
        public int Unused11
        {
            get { return m_Unused11; }
            set { m_Unused11 = value; }
        }
        [ParamAttribute]
        public int Unused12
        {
            get { return m_Unused12; }
            set { m_Unused12 = value; }
        }
        [ParamAttribute]
        public int Unused13
        {
            get { return m_Unused13; }
            set { m_Unused13 = value; }
        }
        [ParamAttribute]
        public int Unused14
        {
            get { return m_Unused14; }
            set { m_Unused14 = value; }
        }
        [ParamAttribute]
        public int Unused15
        {
            get { return m_Unused15; }
            set { m_Unused15 = value; }
        }
        [ParamAttribute]
        public int Unused16
        {
            get { return m_Unused16; }
            set { m_Unused16 = value; }
        }
        [ParamAttribute]
        public int Unused17
        {
            get { return m_Unused17; }
            set { m_Unused17 = value; }
        }
        [ParamAttribute]
        public int Unused18
        {
            get { return m_Unused18; }
            set { m_Unused18 = value; }
        }
        [ParamAttribute]
        public int Unused19
        {
            get { return m_Unused19; }
            set { m_Unused19 = value; }
        }
        [ParamAttribute]
        public int Unused20
        {
            get { return m_Unused20; }
            set { m_Unused20 = value; }
        }
        [ParamAttribute]
        public int Unused21
        {
            get { return m_Unused21; }
            set { m_Unused21 = value; }
        }
        [ParamAttribute]
        public int Unused22
        {
            get { return m_Unused22; }
            set { m_Unused22 = value; }
        }
        [ParamAttribute]
        public int Unused23
        {
            get { return m_Unused23; }
            set { m_Unused23 = value; }
        }
        [ParamAttribute]
        public int Unused24
        {
            get { return m_Unused24; }
            set { m_Unused24 = value; }
        }
        [ParamAttribute]
        public int Unused25
        {
            get { return m_Unused25; }
            set { m_Unused25 = value; }
        }
        [ParamAttribute]
        public int Unused26
        {
            get { return m_Unused26; }
            set { m_Unused26 = value; }
        }
        [ParamAttribute]
        public int Unused27
        {
            get { return m_Unused27; }
            set { m_Unused27 = value; }
        }
        [ParamAttribute]
        public int Unused28
        {
            get { return m_Unused28; }
            set { m_Unused28 = value; }
        }
        [ParamAttribute]
        public int Unused29
        {
            get { return m_Unused29; }
            set { m_Unused29 = value; }
        }
        [ParamAttribute]
        public int Unused30
        {
            get { return m_Unused30; }
            set { m_Unused30 = value; }
        }
        [ParamAttribute]
        public int Unused31
        {
            // This is the last numbered slot, and it brings the attributed int properties to 32.
            get { return m_Unused31; }
            set { m_Unused31 = value; }
        }
    }
}
