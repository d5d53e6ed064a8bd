/*
 * Holds the settings and readings of a visible Raman instrument as plain values: laser, aperture,
 * grating and wavelength choices, temperatures, exposure and auto-exposure figures,
 * wavelength-correction terms, accessory flags, serial numbers, and camera size and gain settings.
 * Each public property is a bare get/set pair over its own private field and carries
 * ParamAttribute. No property validates its value or links it to another field. A new instance
 * starts with Version at 19, LaserOK and LaserOn true, every string empty rather than null, and
 * all other fields at 0 or false.
 */
using System;
using ParamObj;
using NorleriaDefines;

namespace DataContainers
{
    public class VisibleRamanInfo : ParamObj.ParamObject
    {
        //-----------------------------
        //  M E M B E R   V A R I A B L E S
        //-----------------------------
        private int m_Version = 19;
        /// <summary>
        /// LaserID, ApertureID and GratingID are plain ints; nothing here maps them to hardware or
        /// checks them against LaserWL or GratingSpacing.
        /// </summary>
        private int m_LaserID;
        private Single m_LaserWL;
        /// <summary>
        /// LaserOK and LaserOn both start true, so an instance that is never filled in reports the
        /// laser as OK and on.
        /// </summary>
        private bool m_LaserOK = true;
        private int m_ApertureID;
        private int m_GratingID;
        private int m_GratingSpacing;
        /// <summary>
        /// CenterWL and LaserWL are Singles set independently; no shift or other value is computed
        /// from them here.
        /// </summary>
        private Single m_CenterWL;
        /// <summary>
        /// Both temperatures are whole-number ints; no difference between the set point and the
        /// current value is computed or checked.
        /// </summary>
        private int m_SetTemp;
        private int m_CurrTemp;
        /// <summary>
        /// ParOffset and ParSize are stored as ints and are not checked against CameraWidth or
        /// CameraHeight.
        /// </summary>
        private int m_ParOffset;
        private int m_ParSize;
        /// <summary>
        /// Exposure, Readout and LaserError are bare Singles with no unit or range applied.
        /// </summary>
        private Single m_Exposure;
        private Single m_Readout;
        private Single m_LaserError;
        /// <summary>
        /// The three correction terms are the only double fields, so they keep full double
        /// precision while the wavelength values around them are Single.
        /// </summary>
        private double m_WLCorrect1;
        private double m_WLCorrect2;
        private double m_WLCorrect3;
        private int m_Beampath;
        private Single m_SurveyTime;
        /// <summary>
        /// LaserPower is an int with no unit or limit, stored apart from LaserOn, so switching the
        /// laser off keeps the power value.
        /// </summary>
        private int m_LaserPower;
        private bool m_Multiple;
        /// <summary>
        /// The auto-exposure target and time are separate ints; neither is derived from Exposure.
        /// </summary>
        private int m_AutoExpS2N;
        private int m_AutoExpTime;
        private int m_BiasScans;
        private bool m_UseDichroic;
        private bool m_LaserPolariz;
        private bool m_UsePolarizer;									// not used
        private Single m_PolarizerAngle;								// not used
        private bool m_WhiteLight;										// not used
        private bool m_AlignLED;										// not used
        private bool m_Illuminators;									// not used
        /// <summary>
        /// LaserSaverTime is a raw int with no unit applied.
        /// </summary>
        private int m_LaserSaverTime;
        private bool m_LaserOn = true;
        /// <summary>
        /// BinMode is a raw int and is not checked against the camera size.
        /// </summary>
        private int m_BinMode;
        private bool m_LaserOMNIC;
        private bool m_NeonBulb;
        private int m_PhotobleachTime;
        /// <summary>
        /// The camera width and height start at 0 until a caller sets them.
        /// </summary>
        private int m_CameraWidth;
        private int m_CameraHeight;
        private string m_FluorCorr = "";					//Name of correction file
        private int m_Objective;
        /// <summary>
        /// BeamHeight and BeamWidth keep their values whatever BeamExpander is set to.
        /// </summary>
        private bool m_BeamExpander;
        private Single m_BeamHeight;
        private Single m_BeamWidth;

        /// <summary>
        /// The three AF settings are independent; AFBkgFile is not cleared when the flags change.
        /// </summary>
        private bool m_AFBeforeColl;				// if auto fluor reject should be done after phase correction or not
        private bool m_AFIgnoreFluor;				// ignore the white light fluor spectrum
        private string m_AFBkgFile = "";			// background file name

        /// <summary>
        /// The serial numbers start as empty strings, so an unfilled instance yields "" rather than
        /// null, although a setter can still store null.
        /// </summary>
        private string m_SNBench = "";				//serial # of the current XA unit
        private string m_SNLaser = "";				//Laser's serial number
        private string m_SNFilter = "";				//Fiter's serial number
        private string m_SNGrating = "";				//grating's serial number

        private int m_DXRFilter;
        /// <summary>
        /// The camera readout settings are stored as raw ints and flags. UseEMCCDGain and EMCCDGain
        /// are separate fields, so EMCCDGain keeps its value while the flag is false.
        /// </summary>
        private bool m_BaselineClamp;
        private int m_VerticalShiftSpeed;
        private int m_HorizontalShiftSpeed;
        private int m_PreampGain;
        private int m_OutputAmplifier;
        private bool m_UseEMCCDGain;
        private int m_EMCCDGain;
        private int m_VSAmplitude;      

        //first parameter properties
        [ParamAttribute]
        public int Version
        {
            // The default of 19 is the only non-zero numeric starting value in the class;
            // assigning Version never changes any other field.
            get { return m_Version; }
            set { m_Version = value; }
        }

        [ParamAttribute]
        public int LaserID
        {
            get { return m_LaserID; }
            set { m_LaserID = value; }
        }

        [ParamAttribute]
        public Single LaserWL
        {
            get { return m_LaserWL; }
            set { m_LaserWL = value; }
        }

        [ParamAttribute]
        public int ApertureID
        {
            get { return m_ApertureID; }
            set { m_ApertureID = value; }
        }

        [ParamAttribute]
        public int GratingID
        {
            get { return m_GratingID; }
            set { m_GratingID = value; }
        }

        [ParamAttribute]
        public int GratingSpacing
        {
            get { return m_GratingSpacing; }
            set { m_GratingSpacing = value; }
        }

        [ParamAttribute]
        public Single CenterWL
        {
            get { return m_CenterWL; }
            set { m_CenterWL = value; }
        }

        [ParamAttribute]
        public int SetTemp
        {
            get { return m_SetTemp; }
            set { m_SetTemp = value; }
        }

        [ParamAttribute]
        public int CurrTemp
        {
            get { return m_CurrTemp; }
            set { m_CurrTemp = value; }
        }

        [ParamAttribute]
        public int ParOffset
        {
            get { return m_ParOffset; }
            set { m_ParOffset = value; }
        }

        [ParamAttribute]
        public int ParSize
        {
            get { return m_ParSize; }
            set { m_ParSize = value; }
        }

        [ParamAttribute]
        public Single Exposure
        {
            get { return m_Exposure; }
            set { m_Exposure = value; }
        }

        [ParamAttribute]
        public Single Readout
        {
            get { return m_Readout; }
            set { m_Readout = value; }
        }

        [ParamAttribute]
        public Single LaserError
        {
            get { return m_LaserError; }
            set { m_LaserError = value; }
        }

        [ParamAttribute]
        public Double WLCorrect1
        {
            get { return m_WLCorrect1; }
            set { m_WLCorrect1 = value; }
        }

        [ParamAttribute]
        public Double WLCorrect2
        {
            get { return m_WLCorrect2; }
            set { m_WLCorrect2 = value; }
        }

        [ParamAttribute]
        public Double WLCorrect3
        {
            get { return m_WLCorrect3; }
            set { m_WLCorrect3 = value; }
        }

        [ParamAttribute]
        public int Beampath
        {
            get { return m_Beampath; }
            set { m_Beampath = value; }
        }

        [ParamAttribute]
        public Single SurveyTime
        {
            get { return m_SurveyTime; }
            set { m_SurveyTime = value; }
        }

        [ParamAttribute]
        public int LaserPower
        {
            get { return m_LaserPower; }
            set { m_LaserPower = value; }
        }

        [ParamAttribute]
        public bool Multiple
        {
            get { return m_Multiple; }
            set { m_Multiple = value; }
        }

        [ParamAttribute]
        public int AutoExpS2N
        {
            get { return m_AutoExpS2N; }
            set { m_AutoExpS2N = value; }
        }

        [ParamAttribute]
        public int AutoExpTime
        {
            get { return m_AutoExpTime; }
            set { m_AutoExpTime = value; }
        }

        [ParamAttribute]
        public int BiasScans
        {
            get { return m_BiasScans; }
            set { m_BiasScans = value; }
        }

        [ParamAttribute]
        public bool UseDichroic
        {
            get { return m_UseDichroic; }
            set { m_UseDichroic = value; }
        }

        [ParamAttribute]
        public bool LaserPolariz
        {
            get { return m_LaserPolariz; }
            set { m_LaserPolariz = value; }
        }

        /// <summary>
        /// UsePolarizer, PolarizerAngle, WhiteLight, AlignLED and Illuminators still have public
        /// properties with ParamAttribute, so they can be read and set like every other setting.
        /// </summary>
        [ParamAttribute]
        public bool UsePolarizer
        {
            get { return m_UsePolarizer; }
            set { m_UsePolarizer = value; }
        }

        [ParamAttribute]
        public Single PolarizerAngle
        {
            get { return m_PolarizerAngle; }
            set { m_PolarizerAngle = value; }
        }

        [ParamAttribute]
        public bool WhiteLight
        {
            get { return m_WhiteLight; }
            set { m_WhiteLight = value; }
        }

        [ParamAttribute]
        public bool AlignLED
        {
            get { return m_AlignLED; }
            set { m_AlignLED = value; }
        }

        /// <summary>
        /// The LaserOK property is declared among the accessory flags rather than next to its
        /// field; its position does not change what it stores.
        /// </summary>
        [ParamAttribute]
        public bool LaserOK
        {
            get { return m_LaserOK; }
            set { m_LaserOK = value; }
        }

        [ParamAttribute]
        public bool Illuminators
        {
            get { return m_Illuminators; }
            set { m_Illuminators = value; }
        }

        [ParamAttribute]
        public int LaserSaverTime
        {
            get { return m_LaserSaverTime; }
            set { m_LaserSaverTime = value; }
        }

        [ParamAttribute]
        public bool LaserOn
        {
            get { return m_LaserOn; }
            set { m_LaserOn = value; }
        }

        [ParamAttribute]
        public int BinMode
        {
            get { return m_BinMode; }
            set { m_BinMode = value; }
        }

        [ParamAttribute]
        public bool LaserOMNIC
        {
            get { return m_LaserOMNIC; }
            set { m_LaserOMNIC = value; }
        }

        [ParamAttribute]
        public bool NeonBulb
        {
            get { return m_NeonBulb; }
            set { m_NeonBulb = value; }
        }

        [ParamAttribute]
        public int PhotobleachTime
        {
            get { return m_PhotobleachTime; }
            set { m_PhotobleachTime = value; }
        }

        [ParamAttribute]
        public int CameraWidth
        {
            get { return m_CameraWidth; }
            set { m_CameraWidth = value; }
        }

        [ParamAttribute]
        public int CameraHeight
        {
            get { return m_CameraHeight; }
            set { m_CameraHeight = value; }
        }

        [ParamAttribute]
        public int Objective
        {
            get { return m_Objective; }
            set { m_Objective = value; }
        }

        [ParamAttribute]
        public bool BeamExpander
        {
            get { return m_BeamExpander; }
            set { m_BeamExpander = value; }
        }

        [ParamAttribute]
        public Single BeamHeight
        {
            get { return m_BeamHeight; }
            set { m_BeamHeight = value; }
        }

        [ParamAttribute]
        public Single BeamWidth
        {
            get { return m_BeamWidth; }
            set { m_BeamWidth = value; }
        }

        /// <summary>
        /// The field starts empty, but the setter accepts null as well as any other string.
        /// </summary>
        [ParamAttribute]
        public string FluorCorr
        {
            get { return m_FluorCorr; }
            set { m_FluorCorr = value; }
        }

        [ParamAttribute]
        public bool AFBeforeColl
        {
            get { return m_AFBeforeColl; }
            set { m_AFBeforeColl = value; }
        }

        [ParamAttribute]
        public bool AFIgnoreFluor
        {
            get { return m_AFIgnoreFluor; }
            set { m_AFIgnoreFluor = value; }
        }

        [ParamAttribute]
        public string AFBkgFile
        {
            get { return m_AFBkgFile; }
            set { m_AFBkgFile = value; }
        }

        [ParamAttribute]
        public string SNBench
        {
            get { return m_SNBench; }
            set { m_SNBench = value; }
        }

        [ParamAttribute]
        public string SNLaser
        {
            get { return m_SNLaser; }
            set { m_SNLaser = value; }
        }

        [ParamAttribute]
        public string SNFilter
        {
            get { return m_SNFilter; }
            set { m_SNFilter = value; }
        }

        [ParamAttribute]
        public string SNGrating
        {
            get { return m_SNGrating; }
            set { m_SNGrating = value; }
        }

        [ParamAttribute]
        public int DXRFilter
        {
            get { return m_DXRFilter; }
            set { m_DXRFilter = value; }
        }

        [ParamAttribute]
        public bool BaselineClamp
        {
            get { return m_BaselineClamp; }
            set { m_BaselineClamp = value; }
        }

        [ParamAttribute]
        public int VerticalShiftSpeed
        {
            get { return m_VerticalShiftSpeed; }
            set { m_VerticalShiftSpeed = value; }
        }

        [ParamAttribute]
        public int HorizontalShiftSpeed
        {
            get { return m_HorizontalShiftSpeed; }
            set { m_HorizontalShiftSpeed = value; }
        }

        [ParamAttribute]
        public int PreampGain
        {
            get { return m_PreampGain; }
            set { m_PreampGain = value; }
        }

        [ParamAttribute]
        public int OutputAmplifier
        {
            get { return m_OutputAmplifier; }
            set { m_OutputAmplifier = value; }
        }

        [ParamAttribute]
        public bool UseEMCCDGain
        {
            get { return m_UseEMCCDGain; }
            set { m_UseEMCCDGain = value; }
        }

        [ParamAttribute]
        public int EMCCDGain
        {
            get { return m_EMCCDGain; }
            set { m_EMCCDGain = value; }
        }

        [ParamAttribute]
        public int VSAmplitude
        {
            // Like VerticalShiftSpeed, VSAmplitude is a raw int with no range check.
            get { return m_VSAmplitude; }
            set { m_VSAmplitude = value; }
        }
    }
}
