/*
 * Keeps reminders in an array that grows eight slots at a time, of which only the first
 * m_UsedCount are live, and round-trips them through a settings string collection. Add, Update and
 * Del find live entries by sn. Sort orders the live range by time, and GetNextPT then copies slots
 * 0 and 1 into m_Ala1 and m_Ala2, so those two fields reflect a change only after Sort and then
 * GetNextPT run. CheckReachTime splits the live entries into reached and pending, and compacts the
 * pending ones in place.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

namespace CymeFen
{
    /// <summary>
    /// 一条提醒：sn 为唯一编号（"" 表示空位），dt 为提醒时间，info 为提醒内容
    /// </summary>
    public struct ala_st
    {
        public string sn;
        public DateTime dt;
        public string info;
    }

    /// <summary>
    /// 提醒对话框的模式：未调用 SetParam 时为添加
    /// </summary>
    public enum shType
    {
        shAdd,
        shEdit
    }

    /// <summary>
    /// 提醒列表，m_AlaList 的前 m_UsedCount 项在用
    /// </summary>
    public class AlarmData
    {
        /// <summary>
        /// Starts empty, so Length can exceed m_UsedCount; slots past the live range may hold
        /// default or leftover entries.
        /// </summary>
        public ala_st[] m_AlaList = new ala_st[0];
        public int m_UsedCount = 0;
        // 最近的两条提醒，没有时 sn 为 ""
        public ala_st m_Ala1;
        public ala_st m_Ala2;
        // 上次 CheckReachTime 到时的提醒
        public ala_st[] m_AlaReached = new ala_st[0];
        public int m_AlaReachedCount = 0;

        public AlarmData()
        {
            GetNextPT();
        }

        /// <summary>
        /// 从设置载入，每项为 "编号|时间|内容(UTF-8 的 Base64)"；首次运行时设置为 null
        /// </summary>
        public void Init(StringCollection list)
        {
            // Only the count is reset, because Append overwrites old slots as it refills them.
            m_UsedCount = 0;
            if (list == null) return;
            foreach (string s in list)
            {
                string[] part = s.Split('|');
                // part[1] is a tick count, matching dt.Ticks in GenStringCollection. The text is
                // Base64 so that a '|' typed in the info cannot add a split part.
                Append(part[0], new DateTime(Convert.ToInt64(part[1])), Encoding.UTF8.GetString(Convert.FromBase64String(part[2])));
            }
        }

        /// <summary>
        /// 生成保存到设置的列表
        /// </summary>
        public StringCollection GenStringCollection()
        {
            StringCollection list = new StringCollection();
            for (int i = 0; i < m_UsedCount; i++)
            {
                list.Add(m_AlaList[i].sn + "|" + m_AlaList[i].dt.Ticks + "|" + Convert.ToBase64String(Encoding.UTF8.GetBytes(m_AlaList[i].info)));
            }
            return list;
        }

        public void Add(DateTime dt, string info)
        {
            // The "N" format gives 32 hex digits without hyphens, so the sn never holds a '|'
            // either.
            Append(Guid.NewGuid().ToString("N"), dt, info);
        }

        public void Update(string sn, DateTime dt, string info)
        {
            int i = IndexOf(sn);
            // An sn that is no longer live, because it was deleted or already reached, leaves the
            // list untouched.
            if (i < 0) return;
            m_AlaList[i].dt = dt;
            m_AlaList[i].info = info;
        }

        public void Del(string sn)
        {
            int i = IndexOf(sn);
            if (i < 0) return;
            // Shifts the later live slots down by one. For example, with a count of 4 and i = 1,
            // it copies the two entries at 2 and 3 to 1 and 2, and the count becomes 3.
            Array.Copy(m_AlaList, i + 1, m_AlaList, i, m_UsedCount - i - 1);
            m_UsedCount--;
        }

        public int IndexOf(string sn)
        {
            for (int i = 0; i < m_UsedCount; i++)
            {
                if (m_AlaList[i].sn == sn) return i;
            }
            return -1;
        }

        /// <summary>
        /// 按提醒时间排序
        /// </summary>
        public void Sort()
        {
            // Array.Sort is not stable, so two reminders with equal times may swap places.
            Array.Sort(m_AlaList, 0, m_UsedCount, Comparer<ala_st>.Create((a, b) => a.dt.CompareTo(b.dt)));
        }

        /// <summary>
        /// 取排序后最近的两条提醒
        /// </summary>
        public void GetNextPT()
        {
            // Slots 0 and 1 are the nearest reminders only after Sort.
            m_Ala1 = m_UsedCount > 0 ? m_AlaList[0] : new ala_st { sn = "" };
            m_Ala2 = m_UsedCount > 1 ? m_AlaList[1] : new ala_st { sn = "" };
        }

        /// <summary>
        /// 把到时的提醒移出列表放进 m_AlaReached，每条只提醒一次；返回到时的条数
        /// </summary>
        public int CheckReachTime()
        {
            DateTime now = DateTime.Now;
            // Sized for the case where every live entry is due; m_AlaReachedCount says how many
            // slots are filled.
            m_AlaReached = new ala_st[m_UsedCount];
            m_AlaReachedCount = 0;
            int kept = 0;
            for (int i = 0; i < m_UsedCount; i++)
            {
                // A time equal to now counts as reached. Because kept never passes i, pending
                // entries keep their order: times past, future, past give reached [0, 2], leave
                // [1], and return 2.
                if (m_AlaList[i].dt <= now) m_AlaReached[m_AlaReachedCount++] = m_AlaList[i];
                else m_AlaList[kept++] = m_AlaList[i];
            }
            m_UsedCount = kept;
            return m_AlaReachedCount;
        }

        private void Append(string sn, DateTime dt, string info)
        {
            // With a count of 8 and a length of 8, the array grows to 16 before the write.
            if (m_UsedCount == m_AlaList.Length) Array.Resize(ref m_AlaList, m_UsedCount + 8);
            m_AlaList[m_UsedCount].sn = sn;
            m_AlaList[m_UsedCount].dt = dt;
            m_AlaList[m_UsedCount].info = info;
            m_UsedCount++;
        }
    }
}
