/*
 * Exercises ResultsCollection.GetQuantAnswers on sections built by Section: the grade from alarm
 * and warning limits, how NaN limits and UseLimits turn into empty strings, number formatting
 * under a foreign culture, and which sections the diagnostic flag reports. Answers puts the given
 * sections into a fresh ResultsCollection and requires the call to return true every time, even
 * with no sections.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using DataContainers;
using Xunit;

namespace DataContainers.Tests
{
    /// <summary>
    /// ResultsCollection.GetQuantAnswers: grading, limit strings, formatting and sections.
    /// </summary>
    public class QuantAnswerTests
    {
        /// <summary>
        /// A section of one component with two decimal digits.
        /// </summary>
        internal static QuantResultsSection Section(string name, float value, float uncertainty,
            float alarmLow, float alarmHigh, float warningLow, float warningHigh)
        {
            // Each per-component list holds one entry to match NumResults = 1; callers may change
            // entries afterwards, as the UseLimits test does.
            QuantResultsSection section = new QuantResultsSection();
            section.NumResults = 1;
            section.ComponentNames = new List<string> { name };
            section.ComponentUnits = new List<string> { "%" };
            section.Values = new List<float> { value };
            section.Uncertainties = new List<float> { uncertainty };
            section.DecimalDigits = new List<UInt32> { 2 };
            section.UseLimits = new List<bool> { true };
            section.AlarmLimitsLow = new List<float> { alarmLow };
            section.AlarmLimitsHigh = new List<float> { alarmHigh };
            section.WarningLimitsLow = new List<float> { warningLow };
            section.WarningLimitsHigh = new List<float> { warningHigh };
            section.ResultBodyText = new List<string> { "Method" };
            return section;
        }

        private static List<ResultsCollection.MeasAnswers> Answers(bool diagnostic, params QuantResultsSection[] sections)
        {
            ResultsCollection results = new ResultsCollection();
            results.QuantResultsList = new List<QuantResultsSection>(sections);
            List<ResultsCollection.MeasAnswers> answers;
            Assert.True(results.GetQuantAnswers(diagnostic, out answers));
            return answers;
        }

        /// <summary>
        /// Alarm limits decide Fail before warning limits decide Warning, and a NaN limit takes no
        /// part. So 0.5 below 1 and 11 above 10 fail, 1.5 below 2 and 9.5 above 9 warn, and 5 with
        /// no limits passes. A NaN value still takes the grade of whichever limit is set, and is
        /// blank when none is; both grade strings must match.
        /// </summary>
        [Theory]
        [InlineData(float.NaN, 1f, float.NaN, float.NaN, float.NaN, "Fail")]
        [InlineData(float.NaN, float.NaN, float.NaN, float.NaN, 5f, "Warning")]
        [InlineData(float.NaN, float.NaN, float.NaN, float.NaN, float.NaN, "")]
        [InlineData(0.5f, 1f, 10f, 2f, 9f, "Fail")]
        [InlineData(11f, 1f, 10f, 2f, 9f, "Fail")]
        [InlineData(1.5f, 1f, 10f, 2f, 9f, "Warning")]
        [InlineData(9.5f, 1f, 10f, 2f, 9f, "Warning")]
        [InlineData(5f, float.NaN, float.NaN, float.NaN, float.NaN, "Pass")]
        public void GradeFollowsLimitsInOrder(float value, float alarmLow, float alarmHigh,
            float warningLow, float warningHigh, string grade)
        {
            ResultsCollection.MeasAnswers answer = Assert.Single(Answers(false,
                Section("C", value, 0f, alarmLow, alarmHigh, warningLow, warningHigh)));
            Assert.Equal(grade, answer.PassFailStr);
            Assert.Equal(grade, answer.UntransPassFailStr);
        }

        [Fact]
        public void UnusedLimitsGiveBlankGradeButFilledLimitStrings()
        {
            // With UseLimits false the grade is blank even though 50 is above the alarm high of
            // 10. Each limit still prints with two digits, and the NaN one prints empty.
            QuantResultsSection section = Section("C", 50f, 0f, float.NaN, 10f, 2f, 9f);
            section.UseLimits[0] = false;
            ResultsCollection.MeasAnswers answer = Assert.Single(Answers(false, section));
            Assert.Equal("", answer.PassFailStr);
            Assert.Equal("", answer.PassFailLowerStr);
            Assert.Equal("10.00", answer.PassFailUpperStr);
            Assert.Equal("2.00", answer.WarningLowerStr);
            Assert.Equal("9.00", answer.WarningUpperStr);
        }

        [Fact]
        public void NumbersUseInvariantCultureWhateverTheCurrentOne()
        {
            CultureInfo current = CultureInfo.CurrentCulture;
            try
            {
                // German culture writes a comma for decimals, but the expected strings use a
                // point, so the formatting must ignore the current culture. The uncertainty gets
                // one digit more than the result, and 1000.5 prints with no group separator.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                ResultsCollection.MeasAnswers answer = Assert.Single(Answers(false,
                    Section("C", 1.2345f, 0.01234f, 1000.5f, float.NaN, float.NaN, float.NaN)));
                Assert.Equal("1.23", answer.ResultStr);
                Assert.Equal("0.012", answer.UncertaintyStr);
                Assert.Equal("1000.50", answer.PassFailLowerStr);
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }

        /// <summary>
        /// Without the flag every section gives answers; with it only the last section does.
        /// </summary>
        [Fact]
        public void DiagnosticReportsOnlyTheLastSection()
        {
            QuantResultsSection first = Section("First", 1f, 0f, float.NaN, float.NaN, float.NaN, float.NaN);
            QuantResultsSection last = Section("Last", 1f, 0f, float.NaN, float.NaN, float.NaN, float.NaN);
            Assert.Equal(new[] { "First", "Last" }, Answers(false, first, last).ConvertAll(a => a.NameStr));
            Assert.Equal(new[] { "Last" }, Answers(true, first, last).ConvertAll(a => a.NameStr));
        }

        [Fact]
        public void NoSectionsGiveAnEmptyList()
        {
            Assert.Empty(Answers(false));
            Assert.Empty(Answers(true));
        }
    }
}
