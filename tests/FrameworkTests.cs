/*
 * Checks two clsCommon helpers: m_mthConvert, which overwrites its ref target only when the source
 * carries a value, and m_strBirthDay2Age, which formats an age in years and months.
 */
using System;
using jalmeBex.Ehr.Base.Gui;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// clsCommon conversion rules the screens rely on.
    /// </summary>
    public class FrameworkTests
    {
        [Fact]
        public void ConvertReadsPickerTextAndKeepsValueWhenNoDate()
        {
            // frmShowInfectionRecord seeds the end date with the start date and relies on it staying.
            DateTime dtm = new DateTime(2000, 1, 1);
            clsCommon.m_mthConvert("2024年 1月 5日", ref dtm);
            Assert.Equal(new DateTime(2024, 1, 5), dtm);
            // A picker text with blank digits and DBNull both leave the date as it was.
            clsCommon.m_mthConvert("    年  月  日", ref dtm);
            clsCommon.m_mthConvert(DBNull.Value, ref dtm);
            Assert.Equal(new DateTime(2024, 1, 5), dtm);

            int intValue = 7;
            clsCommon.m_mthConvert(DBNull.Value, ref intValue);
            Assert.Equal(7, intValue);
            // A decimal source is converted to the int target.
            clsCommon.m_mthConvert(12m, ref intValue);
            Assert.Equal(12, intValue);
        }

        [Fact]
        public void BirthDay2AgeCountsYearsAndMonths()
        {
            // 400 days is one year and 35 days, so "1岁1个月". Less than a month, or a future
            // birthday, gives an empty string.
            Assert.Equal("1岁1个月", clsCommon.m_strBirthDay2Age(DateTime.Now.AddDays(-400)));
            Assert.Equal("", clsCommon.m_strBirthDay2Age(DateTime.Now.AddDays(-20)));
            Assert.Equal("", clsCommon.m_strBirthDay2Age(DateTime.Now.AddDays(3)));
        }
    }
}
