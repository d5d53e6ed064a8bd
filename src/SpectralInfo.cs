/*
 * Holds per-spectrum values as a ParamObject: thirty private fields, a mix of UInt32 and float,
 * each exposed through a get/set property marked with ParamAttribute. The class has no behaviour.
 * The empty constructor leaves every field at 0, and each setter stores its value directly, with
 * no validation and without the StartChange and EndChange calls that the ResultsCollection setters
 * use. The fields are independent, so setting one never updates a related one, and callers must
 * keep paired values consistent themselves.
 */
using ParamObj;
using System;
using System.Xml.Serialization;
using RobsonDefines;

namespace DataContainers
{
    /// <summary> 
    /// This structure is held in index 1 Phase sample/reference single
    /// beam spectra, for transmission/reflection RatioType is 0, for
    /// Raman and Transflectance it is 1
    /// </summary>
    public class SpectralInfo : ParamObject
    {
        /// <summary>
        /// DataType is unsigned, so it cannot hold a negative code, and nothing in this class
        /// interprets its value.
        /// </summary>
        private UInt32 m_DataType;
        /// <summary>
        /// Noise is single precision, about seven significant digits, so a double must be cast
        /// before assignment and is rounded when it is.
        /// </summary>
        private float m_Noise;
        private UInt32 m_NumScanPoints;
        /// <summary>
        /// FinalPeakPos is an unsigned whole number, while InterpolatedPeak below is a float. Only
        /// the float can hold a fractional value such as 512.37.
        /// </summary>
        private UInt32 m_FinalPeakPos;
        private UInt32 m_NumScans;
        private float m_InterpolatedPeak;
        private UInt32 m_NumTransformPoints;
        private UInt32 m_NumPostPeakPoints;
        /// <summary>
        /// The background scan count and BackgroundGain are stored apart from NumScans, so setting
        /// one leaves the others unchanged.
        /// </summary>
        private UInt32 m_NumBackgroundScans;
        private float m_BackgroundGain;
        /// <summary>
        /// An integer ID and a float value are held side by side here, and nothing ties them
        /// together or checks that the value suits the ID.
        /// </summary>
        private UInt32 m_ApodizationID;
        private float m_ApodizationValue;
        /// <summary>
        /// Duration is UInt32 with no unit fixed by this class, and the largest value it can hold
        /// is 4294967295.
        /// </summary>
        private UInt32 m_Duration;
        private float m_BurstPeakHeight;
        private UInt32 m_PhaseCorrectID;
        /// <summary>
        /// LaserFrequency and RamanLaserFrequency are separate float fields, so setting one says
        /// nothing about the other.
        /// </summary>
        private float m_LaserFrequency;
        private float m_SampleSpacing;
        private float m_ApertureReference;
        private float m_Aperture;
        private float m_RamanLaserFrequency;
        /// <summary>
        /// The stage coordinates are unsigned, so each axis holds 0 to 4294967295 and cannot store
        /// a negative value directly.
        /// </summary>
        private UInt32 m_StageX;
        private UInt32 m_StageY;
        private UInt32 m_StageZ;
        /// <summary>
        /// Flags is a raw UInt32 returned exactly as it was set, and this class defines no named
        /// bits for it.
        /// </summary>
        private UInt32 m_Flags;
        /// <summary>
        /// OldYUnits and OldType are plain UInt32 values kept next to DataType, and nothing
        /// converts between them.
        /// </summary>
        private UInt32 m_OldYUnits;
        private UInt32 m_OldType;
        private UInt32 m_BadScans;
        private UInt32 m_BackgroundBadScans;
        /// <summary>
        /// Both error maps are raw UInt32 values. The class never combines, clears or decodes them,
        /// so resetting one means setting it to 0 explicitly.
        /// </summary>
        private UInt32 m_CollectErrorMap;
        private UInt32 m_BackgroundCollectErrorMap;
        public SpectralInfo()
        {
        }
        [ParamAttribute]
        public UInt32 DataType
        {
            get { return m_DataType; }
            set { m_DataType = value; }
        }
        [ParamAttribute]
        public float Noise
        {
            get { return m_Noise; }
            set { m_Noise = value; }
        }
        [ParamAttribute]
        public UInt32 NumScanPoints
        {
            get { return m_NumScanPoints; }
            set { m_NumScanPoints = value; }
        }
        [ParamAttribute]
        public UInt32 FinalPeakPos
        {
            get { return m_FinalPeakPos; }
            set { m_FinalPeakPos = value; }
        }
        [ParamAttribute]
        public UInt32 NumScans
        {
            get { return m_NumScans; }
            set { m_NumScans = value; }
        }
        [ParamAttribute]
        public float InterpolatedPeak
        {
            get { return m_InterpolatedPeak; }
            set { m_InterpolatedPeak = value; }
        }
        [ParamAttribute]
        public UInt32 NumTransformPoints
        {
            get { return m_NumTransformPoints; }
            set { m_NumTransformPoints = value; }
        }
        [ParamAttribute]
        public UInt32 NumPostPeakPoints
        {
            get { return m_NumPostPeakPoints; }
            set { m_NumPostPeakPoints = value; }
        }
        [ParamAttribute]
        public UInt32 NumBackgroundScans
        {
            get { return m_NumBackgroundScans; }
            set { m_NumBackgroundScans = value; }
        }
        [ParamAttribute]
        public float BackgroundGain
        {
            get { return m_BackgroundGain; }
            set { m_BackgroundGain = value; }
        }
        [ParamAttribute]
        public UInt32 ApodizationID
        {
            get { return m_ApodizationID; }
            set { m_ApodizationID = value; }
        }
        [ParamAttribute]
        public float ApodizationValue
        {
            get { return m_ApodizationValue; }
            set { m_ApodizationValue = value; }
        }
        [ParamAttribute]
        public UInt32 Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }
        [ParamAttribute]
        public float BurstPeakHeight
        {
            get { return m_BurstPeakHeight; }
            set { m_BurstPeakHeight = value; }
        }
        [ParamAttribute]
        public UInt32 PhaseCorrectID
        {
            get { return m_PhaseCorrectID; }
            set { m_PhaseCorrectID = value; }
        }
        [ParamAttribute]
        public float LaserFrequency
        {
            get { return m_LaserFrequency; }
            set { m_LaserFrequency = value; }
        }
        [ParamAttribute]
        public float SampleSpacing
        {
            get { return m_SampleSpacing; }
            set { m_SampleSpacing = value; }
        }
        [ParamAttribute]
        public float ApertureReference
        {
            get { return m_ApertureReference; }
            set { m_ApertureReference = value; }
        }
        [ParamAttribute]
        public float Aperture
        {
            get { return m_Aperture; }
            set { m_Aperture = value; }
        }
        [ParamAttribute]
        public float RamanLaserFrequency
        {
            get { return m_RamanLaserFrequency; }
            set { m_RamanLaserFrequency = value; }
        }
        [ParamAttribute]
        public UInt32 StageX
        {
            get { return m_StageX; }
            set { m_StageX = value; }
        }
        [ParamAttribute]
        public UInt32 StageY
        {
            get { return m_StageY; }
            set { m_StageY = value; }
        }
        [ParamAttribute]
        public UInt32 StageZ
        {
            get { return m_StageZ; }
            set { m_StageZ = value; }
        }
        [ParamAttribute]
        public UInt32 Flags
        {
            get { return m_Flags; }
            set { m_Flags = value; }
        }
        [ParamAttribute]
        public UInt32 OldYUnits
        {
            get { return m_OldYUnits; }
            set { m_OldYUnits = value; }
        }
        [ParamAttribute]
        public UInt32 OldType
        {
            get { return m_OldType; }
            set { m_OldType = value; }
        }
        [ParamAttribute]
        public UInt32 BadScans
        {
            get { return m_BadScans; }
            set { m_BadScans = value; }
        }
        [ParamAttribute]
        public UInt32 BackgroundBadScans
        {
            get { return m_BackgroundBadScans; }
            set { m_BackgroundBadScans = value; }
        }
        [ParamAttribute]
        public UInt32 CollectErrorMap
        {
            get { return m_CollectErrorMap; }
            set { m_CollectErrorMap = value; }
        }
        [ParamAttribute]
        public UInt32 BackgroundCollectErrorMap
        {
            get { return m_BackgroundCollectErrorMap; }
            set { m_BackgroundCollectErrorMap = value; }
        }
    }
}
