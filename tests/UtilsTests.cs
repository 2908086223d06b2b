using ElleNix;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ConvertWeekNumberIntListsTheSetDays()
        {
            // Monday, Wednesday and Friday.
            Assert.Equal("[Weekday] In ('2' ,'4' ,'6')", Utils.ConvertWeekNumberInt(2 | 8 | 32));
        }

        [Fact]
        public void ConvertWeekNumberIntIgnoresHighBitsAndGivesAnEmptyListForNoDays()
        {
            Assert.Equal("[Weekday] In ('1')", Utils.ConvertWeekNumberInt(0x101));
            Assert.Equal("[Weekday] In ()", Utils.ConvertWeekNumberInt(0));
        }
    }
}
