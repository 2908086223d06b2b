/*
 * Checks with xUnit facts that converting a weekday mask yields a Where clause piece of quoted day
 * numbers.
 */
using ElleNix;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConvertWeekNumberIntListsTheSetDays()
        {
            // Every day from Sunday to Saturday.
            Assert.Equal("[Weekday] In ('1' ,'2' ,'3' ,'4' ,'5' ,'6' ,'7')", Utils.ConvertWeekNumberInt(127));
        }

        [Fact]
        public void ConvertWeekNumberIntIgnoresHighBitsAndGivesAnEmptyListForNoDays()
        {
            // 0x101 is Sunday (1) plus bit 256, above Saturday, so only '1' is expected.
            Assert.Equal("[Weekday] In ('1')", Utils.ConvertWeekNumberInt(0x101));
            Assert.Equal("[Weekday] In ()", Utils.ConvertWeekNumberInt(0));
        }
    }
}
