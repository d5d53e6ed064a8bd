using ParamObj;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using DataVectorInterfaces;
using RobsonDefines;

namespace DataContainers
{
    /// <summary>
    /// The quant results collection contains zero to many quantitative measurements.<br></br>
    /// The QuantResultsList defines the list of components to be done.<br></br>
    /// Each of the individual sections are created by Script Processor.<br></br>
    /// Each quant section result contain  Resukts. The Results are shown in order at the bottom of ViewReports.<br></br>
    /// There is also some instrument Header information that relate to the type of measurement done. <br></br>
    /// For example: ProductID, ClassID, ActiveDuration, InstrumentDuration.
    /// </summary>
    public class ResultsCollection : ParamObject
    {
        /// <summary>
        /// Structure to store measured values
        /// </summary>
        public struct MeasAnswers
        {
            /// <summary> 
            /// Stores the component name
            /// </summary>
            public string NameStr;
            /// <summary>
            /// Stores the measured result
            /// </summary>
            public string ResultStr;
            /// <summary>
            /// Stores the measured uncertainty
            /// </summary>
            public string UncertaintyStr;
            /// <summary>
            /// Stores the result measured units
            /// </summary>
            public string UnitStr;
            /// <summary>
            /// Stores the pass fail of the measured result and limits
            /// </summary>
            public string PassFailStr;
            /// <summary>
            /// Stores any predefinted strings associated to the result
            /// </summary>
            public string UntransPassFailStr;
            /// <summary>
            /// Stores the lower limit value
            /// </summary>
            public string PassFailLowerStr;
            /// <summary>
            /// Stores the upper limit value
            /// </summary>
            public string PassFailUpperStr;
            /// <summary>
            /// Store the lower warning value
            /// </summary>
            public string WarningLowerStr;
            /// <summary>
            /// Store the upper warning value
            /// </summary>
            public string WarningUpperStr;
            /// <summary> 
            /// Store the number of decimal digits
            /// </summary>
            public int DecimalDigits;
            /// <summary>
            /// Store the quant method name
            /// </summary>
            public string ResultCmdText;
        } // end of struct MeasAnswers

        /// <summary>
        /// The four counters start at zero and are only changed through their property setters
        /// below.
        /// </summary>
        private UInt32 m_ProductID;
        private UInt32 m_ClassID;
        private UInt32 m_ActiveDuration;
        private UInt32 m_InstrumentDuration;

        /// <summary>
        /// Both lists start empty rather than null, so Count and indexing work on a new collection
        /// before anything is assigned.
        /// </summary>
        private List<QuantResultsSection> m_QuantResultsList = new List<QuantResultsSection>();
        private List<InstrumentStatusInfo> m_InstrumentInfoList = new List<InstrumentStatusInfo>();
        private string m_ProductName = "";
        private string m_ClassName = "";
        private SpectrumTypes m_SpectrumType = SpectrumTypes.Instrument;
        private string m_SiteCode = "";
        private string m_SiteName = "";

        public ResultsCollection()
        {

        }

        /// <summary>
        /// Contains list of quant sections (methods)
        /// </summary>
        [ParamAttribute]
        public List<QuantResultsSection> QuantResultsList
        {
            // The getter returns the live list. Adding to or removing from it does not pass
            // through StartChange/EndChange; only replacing the whole list does.
            get { return m_QuantResultsList; }
            set
            {
                // Every setter in this class brackets the assignment with StartChange and
                // EndChange, so each property replacement is one tracked change. New properties
                // should keep the same pair in the same order.
                StartChange();
                m_QuantResultsList = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains  Instrument info list from collect spectrum
        /// </summary>
        [ParamAttribute]
        public List<InstrumentStatusInfo> InstrumentInfoList
        {
            get { return m_InstrumentInfoList; }
            set
            {
                StartChange();
                m_InstrumentInfoList = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains Product name e.g. MX1a
        /// </summary>
        [ParamAttribute]
        public string ProductName
        {
            get { return m_ProductName; }
            set
            {
                StartChange();
                m_ProductName = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains the class name
        /// </summary>
        [ParamAttribute]
        public string ClassName
        {
            get { return m_ClassName; }
            set
            {
                StartChange();
                m_ClassName = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains the product ID e.g., 1
        /// </summary>
        [ParamAttribute]
        public UInt32 ProductID
        {
            get { return m_ProductID; }
            set
            {
                StartChange();
                m_ProductID = value;
                EndChange();
            }
        }
        /// <summary>
        ///  Contains the class ID e.g., 2
        /// </summary>
        [ParamAttribute]
        public UInt32 ClassID
        {
            get { return m_ClassID; }
            set
            {
                StartChange();
                m_ClassID = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains Instrument or Sample Spectrum Type 
        /// </summary>
        [ParamAttribute]
        public SpectrumTypes SpectrumType
        {
            get { return m_SpectrumType; }
            set
            {
                StartChange();
                m_SpectrumType = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains Active Collection duration in milliseconds
        /// </summary>
        [ParamAttribute]
        public UInt32 ActiveDuration
        {
            get { return m_ActiveDuration; }
            set
            {
                StartChange();
                m_ActiveDuration = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains Total Collection Instrument details in milliseconds
        /// </summary>
        [ParamAttribute]
        public UInt32 InstrumentDuration
        {
            get { return m_InstrumentDuration; }
            set
            {
                StartChange();
                m_InstrumentDuration = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains SiteCode as defined in the font file
        /// </summary>
        [ParamAttribute]
        public string SiteCode
        {
            get { return m_SiteCode; }
            set
            {
                StartChange();
                m_SiteCode = value;
                EndChange();
            }
        }
        /// <summary>
        /// Contains SiteName as defined in the font file
        /// </summary>
        [ParamAttribute]
        public string SiteName
        {
            get { return m_SiteName; }
            set
            {
                StartChange();
                m_SiteName = value;
                EndChange();
            }
        }

        /// <summary>
        /// This function is used to gather the Quantitative Answers that are shown in report tab file.<br></br>
        /// For size reasons this tab file is collected and sent from the instrument. There is also an equivalent .ful file.
        /// </summary>
        /// <param name="Diagnostic"></param>
        /// <param name="Results"></param>
        /// <returns></returns>
        public bool GetQuantAnswers(bool Diagnostic, out List<MeasAnswers> Results)
        {
            // One struct is reused for every result. Adding a struct to a list copies its value,
            // so later writes do not alter entries already added. Every field is reassigned on
            // each pass, so nothing carries over from the previous result.
            MeasAnswers Lanswer = new MeasAnswers();
            Results = new List<MeasAnswers>();
            int NumSections = this.QuantResultsList.Count;
            int StartIndx = 0;
            // In diagnostic mode only the last section is reported. With no sections, StartIndx
            // stays 0, the loop does not run, and an empty list is returned.
            if (Diagnostic && NumSections > 0)
            {
                StartIndx = NumSections - 1;
            }

            for (Int32 QSectionIndx = StartIndx; QSectionIndx < NumSections; ++QSectionIndx)
            {
                // The per-result collections of a section are all indexed by ResultIndx, so each
                // must hold at least NumResults entries or the lookups below throw.
                for (int ResultIndx = 0; ResultIndx < this.QuantResultsList[QSectionIndx].NumResults; ResultIndx++)
                {
                    // use invariant culture (". and ,") to convert in string formats
                    UInt32 DecDigits = this.QuantResultsList[QSectionIndx].DecimalDigits[ResultIndx];
                    Lanswer.DecimalDigits = (int)DecDigits;
                    // Results use DecDigits places and uncertainties one more. For example, with 2
                    // digits 1.2345 becomes "1.23" and 0.01234 becomes "0.012".
                    string FormatStr = String.Format("f{0}", DecDigits);
                    string FormatStr2 = String.Format("f{0}", DecDigits + 1);
                    Lanswer.NameStr = this.QuantResultsList[QSectionIndx].ComponentNames[ResultIndx];
                    Lanswer.UnitStr = this.QuantResultsList[QSectionIndx].ComponentUnits[ResultIndx];
                    // Invariant culture always gives "." as the decimal separator, whatever the
                    // machine's regional settings are.
                    Lanswer.ResultStr = (this.QuantResultsList[QSectionIndx].Values[ResultIndx]).ToString(FormatStr, System.Globalization.CultureInfo.InvariantCulture);
                    Lanswer.UncertaintyStr = this.QuantResultsList[QSectionIndx].Uncertainties[ResultIndx].ToString(FormatStr2, System.Globalization.CultureInfo.InvariantCulture);

                    // A NaN limit means the limit is not set, and it is written as an empty string
                    // instead of "NaN".
                    if (Double.IsNaN(this.QuantResultsList[QSectionIndx].AlarmLimitsLow[ResultIndx]))
                    {
                        Lanswer.PassFailLowerStr = "";
                    }
                    else
                    {
                        Lanswer.PassFailLowerStr = (this.QuantResultsList[QSectionIndx].AlarmLimitsLow[ResultIndx].ToString(FormatStr, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (Double.IsNaN(this.QuantResultsList[QSectionIndx].AlarmLimitsHigh[ResultIndx]))
                    {
                        Lanswer.PassFailUpperStr = "";
                    }
                    else
                    {
                        Lanswer.PassFailUpperStr = (this.QuantResultsList[QSectionIndx].AlarmLimitsHigh[ResultIndx].ToString(FormatStr, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    // warning Limits, use in report tab and fld
                    if (Double.IsNaN(this.QuantResultsList[QSectionIndx].WarningLimitsLow[ResultIndx]))
                    {
                        Lanswer.WarningLowerStr = "";
                    }
                    else
                    {
                        Lanswer.WarningLowerStr = (this.QuantResultsList[QSectionIndx].WarningLimitsLow[ResultIndx].ToString(FormatStr, System.Globalization.CultureInfo.InvariantCulture));
                    }
                    if (Double.IsNaN(this.QuantResultsList[QSectionIndx].WarningLimitsHigh[ResultIndx]))
                    {
                        Lanswer.WarningUpperStr = "";
                    }
                    else
                    {
                        Lanswer.WarningUpperStr = (this.QuantResultsList[QSectionIndx].WarningLimitsHigh[ResultIndx].ToString(FormatStr, System.Globalization.CultureInfo.InvariantCulture));
                    }

                    // Pass/Fail in ".tab" file
                    if (this.QuantResultsList[QSectionIndx].UseLimits[ResultIndx])
                    {
                        // The grade is decided in a fixed order: NaN value, alarm low, alarm high,
                        // warning low, warning high, then pass. Alarm checks come first, so a
                        // value outside both an alarm and a warning limit reports Fail. Any
                        // comparison with NaN is false, so a limit that is not set never triggers
                        // its branch.
                        if (Double.IsNaN(this.QuantResultsList[QSectionIndx].Values[ResultIndx]))
                        {
                            // A NaN value cannot be compared with any limit. It is graded Fail if
                            // any alarm limit is set, Warning if only warning limits are set, and
                            // blank if no limit is set.
                            if (!Double.IsNaN(this.QuantResultsList[QSectionIndx].AlarmLimitsLow[ResultIndx]) || !Double.IsNaN(this.QuantResultsList[QSectionIndx].AlarmLimitsHigh[ResultIndx]))
                            {
                                Lanswer.PassFailStr = "Fail";
                                Lanswer.UntransPassFailStr = "Fail";
                            }
                            else if (!Double.IsNaN(this.QuantResultsList[QSectionIndx].WarningLimitsLow[ResultIndx]) || !Double.IsNaN(this.QuantResultsList[QSectionIndx].WarningLimitsHigh[ResultIndx]))
                            {
                                Lanswer.PassFailStr = "Warning";
                                Lanswer.UntransPassFailStr = "Warning";
                            }
                            else
                            {
                                Lanswer.PassFailStr = "";
                                Lanswer.UntransPassFailStr = "";
                            }
                        }
                        else if (this.QuantResultsList[QSectionIndx].AlarmLimitsLow[ResultIndx] != Single.NaN && this.QuantResultsList[QSectionIndx].Values[ResultIndx] < this.QuantResultsList[QSectionIndx].AlarmLimitsLow[ResultIndx])
                        {
                            Lanswer.PassFailStr = "Fail";
                            Lanswer.UntransPassFailStr = "Fail";
                        }
                        else if (this.QuantResultsList[QSectionIndx].AlarmLimitsHigh[ResultIndx] != Single.NaN && this.QuantResultsList[QSectionIndx].Values[ResultIndx] > this.QuantResultsList[QSectionIndx].AlarmLimitsHigh[ResultIndx])
                        {
                            Lanswer.PassFailStr = "Fail";
                            Lanswer.UntransPassFailStr = "Fail";
                        }
                        else if (this.QuantResultsList[QSectionIndx].WarningLimitsLow[ResultIndx] != Single.NaN && this.QuantResultsList[QSectionIndx].Values[ResultIndx] < this.QuantResultsList[QSectionIndx].WarningLimitsLow[ResultIndx])
                        {
                            Lanswer.PassFailStr = "Warning";
                            Lanswer.UntransPassFailStr = "Warning";
                        }
                        else if (this.QuantResultsList[QSectionIndx].WarningLimitsHigh[ResultIndx] != Single.NaN && this.QuantResultsList[QSectionIndx].Values[ResultIndx] > this.QuantResultsList[QSectionIndx].WarningLimitsHigh[ResultIndx])
                        {
                            Lanswer.PassFailStr = "Warning";
                            Lanswer.UntransPassFailStr = "Warning";
                        }
                        else
                        {
                            // Pass is reached only when none of the four limit checks fired,
                            // including the case where every limit is NaN.
                            Lanswer.PassFailStr = "Pass";
                            Lanswer.UntransPassFailStr = "Pass";
                        }
                    }
                    else
                    {
                        // When UseLimits is false the grade is blank, even though the limit
                        // strings above are still filled in.
                        Lanswer.PassFailStr = "";
                        Lanswer.UntransPassFailStr = "";
                    }
                    Lanswer.ResultCmdText = this.QuantResultsList[QSectionIndx].ResultBodyText[ResultIndx];
                    Results.Add(Lanswer);

                }//result
            }   //section
            // The method always returns true, so callers should check the Count of Results to
            // detect an empty outcome.
            return true;
        }// end of GetQuantAnswers 
        /// <summary>
        /// Overload function
        /// </summary>
        /// <param name="Results"></param>
        /// <returns></returns>
        public bool GetQuantAnswers(out List<MeasAnswers> Results)
        {
            // Without the diagnostic flag, every section is reported.
            return GetQuantAnswers(false, out Results);
        } // end of GetQuantAnswers

        /// <summary> Get the WLCalib values and the Quant header strings.
        /// </summary>
        /// <param name="Info"></param>
        /// <returns></returns>
        public static bool GetWLCalibAndQuant(IDataVector DataVector, out List<String> Info)
        {
            // Success becomes true only if calibration lines were added in front of the end
            // marker.
            bool Success = false;
            Info = new List<string>();

            IParamObjectManager paramManager = null;
            // A null data vector, a missing parameter manager, a missing status object or missing
            // peaks all skip the calibration lines. Only the end marker is then returned, and the
            // result is false.
            if (DataVector != null)
            {
                ((IParamObjectList)DataVector).GetParamManager(out paramManager);
                if (paramManager != null)
                {
                    // The status object is found by this exact name, and the as-cast gives null
                    // when the object is absent or of another type.
                    ParamObject poUVCollectStatus = paramManager.GetParamObjectByName("UVCollectParameters.UVCollectStatus") as ParamObject;
                    if (poUVCollectStatus != null)
                    {
                        // This is an explicit cast, so it throws if the stored value is some other
                        // type. A null value passes through as null.
                        Dictionary<String, double> CalibPeaks = (Dictionary<String, double>)poUVCollectStatus.GetByName("MeasuredCalibrationPeaks");
                        if (CalibPeaks != null)
                        {
                            double d484S;
                            // using nominal if no measured peak, 
                            // as UVCollect does not fill in measured value on a warning
                            if (!CalibPeaks.TryGetValue("484", out d484S))
                            {
                                d484S = 484.43;
                            }
                            else if (d484S <= 0)
                            {
                                d484S = 484.43;
                            }
                            // Shift is the nominal value minus the measured value. For example, a
                            // measurement of 484.40 gives 0.03.
                            d484S = 484.43 - d484S;
                            double d529S;
                            if (!CalibPeaks.TryGetValue("529", out d529S))
                            {
                                d529S = 529.2;
                            }
                            else if (d529S <= 0)
                            {
                                d529S = 529.2;
                            }
                            // The same nominal-minus-measured rule applies for each remaining
                            // peak.
                            d529S = 529.2 - d529S;

                            //261.05 -I'm using 260.7 a nominal if no measured peak, 
                            // as UVCollect does not fill in measured value on a warning
                            double d261S;
                            if (!CalibPeaks.TryGetValue("261", out d261S))
                            {
                                d261S = 260.7;
                            }
                            else if (d261S <= 0)
                            {
                                d261S = 260.7;
                            }
                            d261S = 260.7 - d261S;
                            double d362S;
                            if (!CalibPeaks.TryGetValue("362", out d362S))
                            {
                                d362S = 362.41;
                            }
                            else if (d362S <= 0)
                            {
                                d362S = 362.41;
                            }
                            d362S = 362.41 - d362S;
                            double d823S;
                            if (!CalibPeaks.TryGetValue("823", out d823S))
                            {
                                d823S = 823.2;
                            }
                            else if (d823S <= 0)
                            {
                                d823S = 823.2;
                            }
                            d823S = 823.2 - d823S;
                            // This is the 261 shift minus the mean of the 261, 362 and 823 shifts;
                            // the 484 and 529 shifts are not included. For example, 0.30, 0.10 and
                            // 0.20 give 0.30 - 0.20 = 0.10000.
                            double dAve = (d261S - (d261S + d362S + d823S) / 3);

                            // F5 is formatted with the current culture, so the decimal separator
                            // follows the machine settings, unlike the invariant formatting used
                            // for quant answers.
                            String qsWLshift = "//WLCalib: Shift \t" + dAve.ToString("F5") + "\t";
                            Info.Add(qsWLshift);

                            // The lines are written in a fixed order: Shift, 261S, 362S, 484S,
                            // 529S, 823S. Each one ends with a tab.
                            String qs261S = "//WLCalib: 261S \t" + d261S.ToString("F5") + "\t";
                            Info.Add(qs261S);
                            String qs362S = "//WLCalib: 362S \t" + d362S.ToString("F5") + "\t";
                            Info.Add(qs362S);

                            String qs484S = "//WLCalib: 484S \t" + d484S.ToString("F5") + "\t";
                            Info.Add(qs484S);
                            String qs529S = "//WLCalib: 529S \t" + d529S.ToString("F5") + "\t";
                            Info.Add(qs529S);

                            String qs823S = "//WLCalib: 823S \t" + d823S.ToString("F5") + "\t";
                            Info.Add(qs823S);
                        }
                    }
                }
            } // IDataVector != null

            // Section details
            // The end marker is always appended, even when there is no calibration data.
            Info.Add("//QSpecEnd: ");
            // A count above 1 means at least one calibration line came before the end marker.
            if (Info.Count > 1)
            {
                Success = true;
            }
            return Success;

        }// end of GetWLCalibAndQuant

    }// end of Result Collection

}
