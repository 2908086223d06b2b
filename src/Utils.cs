/*
 * Turns a day-of-week bit mask into the text of an SQL IN condition on the [Weekday] column.
 * ConvertWeekNumberInt walks the seven BitDays flags in order from Sunday to Saturday and tests
 * each against the mask. For each flag that matches, it calls ConvertToDayNumber to get that day's
 * NumberDays value, then quotes the value and appends it to the list.
 */
using System.Collections.Generic;
using Hashing;
using System.Runtime.CompilerServices;

namespace ElleNix
{
    class Utils
    {
        /// <summary>
        /// Accepts only the single-bit values 1, 2, 4, 8, 16, 32 and 64 and maps each to the
        /// NumberDays member for the same day; any other input, including 0 or a combination of
        /// bits, yields -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static int ConvertToDayNumber(int dayFlag)
        {
            int rVal = 0;
            switch (dayFlag)
            {
                case 1:
                    {
                        rVal = (int)NumberDays.Sunday;
                        break;
                    }
                case 2:
                    {
                        rVal = (int)NumberDays.Monday;
                        break;
                    }
                case 4:
                    {
                        rVal = (int)NumberDays.Tuesday;
                        break;
                    }
                case 8:
                    {
                        rVal = (int)NumberDays.Wednesday;
                        break;
                    }
                case 16:
                    {
                        rVal = (int)NumberDays.Thursday;
                        break;
                    }
                case 32:
                    {
                        rVal = (int)NumberDays.Friday;
                        break;
                    }
                case 64:
                    {
                        rVal = (int)NumberDays.Saturday;
                        break;
                    }
                default:
                    {
                        rVal = -1;
                        break;
                    }

            }

            return rVal;
        }
        /// <summary>
        /// Converts the weeknumber Int to a string with the number of days the SQL statement will use in the Where clause
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertWeekNumberInt(int mask)
        {
            string rVal = string.Empty;
            // The cast keeps only the low eight bits, so mask bits worth 256 or more are dropped
            // before testing.
            byte maskByte = (byte)mask;

            List<int> allowedValues = new List<int>();

            allowedValues.Add((int)BitDays.Sunday);
            allowedValues.Add((int)BitDays.Monday);
            allowedValues.Add((int)BitDays.Tuesday);
            allowedValues.Add((int)BitDays.Wednesday);
            allowedValues.Add((int)BitDays.Thursday);
            allowedValues.Add((int)BitDays.Friday);
            allowedValues.Add((int)BitDays.Saturday);

            rVal += "[Weekday] In (";


            int counter = 0;
            foreach (int dayFlag in allowedValues)
            {

                // A flag matches only if all its bits are set in the mask; the list order, not the
                // mask, fixes the output order.
                if ((maskByte & dayFlag) == dayFlag)
                {
                    int day = ConvertToDayNumber(dayFlag);
                    // The first value gets no leading separator and later ones get " ,", so two
                    // days give "[Weekday] In ('x' ,'y')".
                    if (counter == 0)
                    {
                        rVal += string.Format("'{0}'", day.ToString());
                    }
                    else
                    {
                        rVal += string.Format(" ,'{0}'", day.ToString());
                    }
                    counter++;
                }
            }
            // With no matching day the result is "[Weekday] In ()".
            rVal += ")";


            return rVal;

        }
	}
}
