/*
 * Exercises AlarmData with no form involved: reminders are added at minute offsets from now, then
 * sorting, the two nearest entries in m_Ala1 and m_Ala2, deletion by sn, the GenStringCollection
 * and Init round trip and CheckReachTime are checked.
 */
using System;
using System.Linq;
using Xunit;

namespace CymeFen.Tests
{
    public class AlarmDataTests
    {
        /// <summary>
        /// Adds one reminder per offset in argument order, unsorted, with info "m" plus the offset,
        /// so With(30, 10) gives "m30" then "m10".
        /// </summary>
        static AlarmData With(params int[] minutes)
        {
            AlarmData ad = new AlarmData();
            foreach (int m in minutes) ad.Add(DateTime.Now.AddMinutes(m), "m" + m);
            return ad;
        }

        /// <summary>
        /// Only the first m_UsedCount entries of m_AlaList are live, so later entries are ignored.
        /// </summary>
        static string[] Infos(AlarmData ad)
        {
            return ad.m_AlaList.Take(ad.m_UsedCount).Select(a => a.info).ToArray();
        }

        [Fact]
        public void AFirstStartTakesTheUnsetSettingAndHasEmptySlots()
        {
            AlarmData ad = With(5);
            // Init(null) drops the reminder added just before, leaving no live entries and blank
            // nearest slots.
            ad.Init(null);
            ad.Sort();
            ad.GetNextPT();
            Assert.Equal(0, ad.m_UsedCount);
            Assert.Equal("", ad.m_Ala1.sn);
            Assert.Equal("", ad.m_Ala2.sn);
            Assert.Empty(ad.GenStringCollection());
        }

        [Fact]
        public void SortGetNextPTAndDelKeepTheNearestTwoInOrder()
        {
            AlarmData ad = With(30, 10, 20);
            ad.Sort();
            ad.GetNextPT();
            Assert.Equal(new[] { "m10", "m20", "m30" }, Infos(ad));
            Assert.Equal("m10", ad.m_Ala1.info);
            Assert.Equal("m20", ad.m_Ala2.info);
            // Deleting an unknown sn must change nothing, or the list after the next delete would
            // not be exactly m20, m30.
            ad.Del("no such sn");
            ad.Del(ad.m_Ala1.sn);
            Assert.Equal(new[] { "m20", "m30" }, Infos(ad));
            // Index 1 now holds m30, and with it gone GetNextPT leaves m_Ala2 blank because only
            // one reminder remains.
            ad.Del(ad.m_AlaList[1].sn);
            ad.GetNextPT();
            Assert.Equal("m20", ad.m_Ala1.info);
            Assert.Equal("", ad.m_Ala2.sn);
        }

        [Fact]
        public void TheListRoundTripsThroughTheSettingWhateverTheTextHolds()
        {
            AlarmData ad = With(Enumerable.Range(1, 10).ToArray());
            // The new text mixes a separator, CRLF, markup characters, a control character and
            // Chinese, and the restored copy must match it exactly.
            ad.Update(ad.m_AlaList[3].sn, new DateTime(2030, 1, 2, 3, 4, 5), "a|b\r\n<c>&\"d\"\u0001 中文");
            AlarmData back = new AlarmData();
            back.Init(ad.GenStringCollection());
            Assert.Equal(10, back.m_UsedCount);
            for (int i = 0; i < 10; i++)
            {
                Assert.Equal(ad.m_AlaList[i].sn, back.m_AlaList[i].sn);
                Assert.Equal(ad.m_AlaList[i].dt, back.m_AlaList[i].dt);
                Assert.Equal(ad.m_AlaList[i].info, back.m_AlaList[i].info);
            }
            Assert.Equal(10, ad.m_AlaList.Take(10).Select(a => a.sn).Distinct().Count());
        }

        [Fact]
        public void CheckReachTimeMovesEachDueReminderOutOnce()
        {
            // Offsets -1 and -2 are already due and 30 is not, so two move out in list order and a
            // second call finds none.
            AlarmData ad = With(-1, 30, -2);
            Assert.Equal(2, ad.CheckReachTime());
            Assert.Equal(new[] { "m-1", "m-2" }, ad.m_AlaReached.Take(ad.m_AlaReachedCount).Select(a => a.info));
            Assert.Equal(new[] { "m30" }, Infos(ad));
            Assert.Equal(0, ad.CheckReachTime());
            Assert.Equal(0, ad.m_AlaReachedCount);
        }
    }
}
