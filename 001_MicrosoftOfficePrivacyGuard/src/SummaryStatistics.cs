using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Office.PrivacyGuard
{
    /// <summary>
    /// Thread safe summary counters
    /// </summary>
    internal sealed class SummaryStatistics
    {
        /// <summary>
        /// Number of milliseconds to wait for the mutex to be available.  If it goes beyond this
        /// limit, there is no way to exit sdk so we could freeze indefinitely.  Arbitrarily large
        /// as long as it's not infinity to avoid freezing.
        /// </summary>
        private const int m_mutexTimeOutInMilliseconds = 500;

        /// <summary>
        /// This isn't the most correct way to achieve what we want.  There is a slight risk to
        /// deadlock however to get Off-by-1 errors, I think this is a safe risk to have given that our
        /// summary counters would be off by a very small percentage at worst most of the time.
        /// Init to a known mutex (default to false)
        /// This static mutex is being used by the summary counters across the Privacy_guard logging
        /// </summary>
        private static readonly Mutex m_statsMutex = new Mutex();
        /// <summary>
        /// The mutex is static, so increments on every instance contend for the same lock even
        /// though each instance keeps its own counts.
        /// </summary>
        private ulong m_concernsNotified = 0;
        private ulong m_eventsIgnored = 0;
        private ulong m_eventsInspected = 0;
        private ulong m_semanticContextsInspected = 0;

        private readonly string m_concernsNotifiedFieldName = "ConcernsNotified";
        private readonly string m_eventsIgnoredFieldName = "EventsIgnored";

        private readonly string m_eventsInspectedFieldName = "EventsInspected";
        private readonly string m_semanticContextsInspectedFieldName = "SemanticContextsInspected";

        // Constructor
        public SummaryStatistics(bool useFieldPrefix)
        {
            // With the prefix each name gains "PG_", e.g. "EventsIgnored" becomes
            // "PG_EventsIgnored". Readonly fields can be set only here or in their initializers.
            if (useFieldPrefix)
            {
                m_concernsNotifiedFieldName = "PG_" + m_concernsNotifiedFieldName;
                m_eventsIgnoredFieldName = "PG_" + m_eventsIgnoredFieldName;
                m_eventsInspectedFieldName = "PG_" + m_eventsInspectedFieldName;
                m_semanticContextsInspectedFieldName = "PG_" + m_semanticContextsInspectedFieldName;
            }
        }

        public void IncrementConcernsNotified()
        {
            // A Mutex belongs to the thread that acquired it, so WaitOne and ReleaseMutex must run
            // on the same thread; keep any await or thread switch out of the span between them.
            bool acquired = m_statsMutex.WaitOne(m_mutexTimeOutInMilliseconds);
            ++m_concernsNotified;
            if (acquired)
            {
                m_statsMutex.ReleaseMutex();
            }
        }

        public void IncrementEventsIgnored()
        {
            bool acquired = m_statsMutex.WaitOne(m_mutexTimeOutInMilliseconds);
            ++m_eventsIgnored;
            if (acquired)
            {
                m_statsMutex.ReleaseMutex();
            }
        }

        public void IncrementEventsInspected()
        {
            bool acquired = m_statsMutex.WaitOne(m_mutexTimeOutInMilliseconds);
            ++m_eventsInspected;
            if (acquired)
            {
                m_statsMutex.ReleaseMutex();
            }
        }

        public void IncrementSemanticContextsInspected()
        {
            bool acquired = m_statsMutex.WaitOne(m_mutexTimeOutInMilliseconds);
            ++m_semanticContextsInspected;
            if (acquired)
            {
                m_statsMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// this is a thread safe way to get the count and reset it after
        /// </summary>
        public List<KeyValuePair<string, ulong>> GetSummaryStatistics(bool resetCounters)
        {
            // The read and the reset happen under one hold of the mutex, so an increment from
            // another thread lands either in this snapshot or in the next one, never between the
            // read and the reset. Past the timeout they run unheld, as the increments do.
            bool acquired = m_statsMutex.WaitOne(m_mutexTimeOutInMilliseconds);
            List<KeyValuePair<string, ulong>> summaryStatistics = new List<KeyValuePair<string, ulong>>();

            summaryStatistics.Add(new KeyValuePair<string, ulong>(m_concernsNotifiedFieldName, m_concernsNotified));
            summaryStatistics.Add(new KeyValuePair<string, ulong>(m_eventsIgnoredFieldName, m_eventsIgnored));
            summaryStatistics.Add(new KeyValuePair<string, ulong>(m_eventsInspectedFieldName, m_eventsInspected));
            summaryStatistics.Add(new KeyValuePair<string, ulong>(m_semanticContextsInspectedFieldName, m_semanticContextsInspected));
            // Reset counters
            if (resetCounters)
            {
                // When resetCounters is false, the counts keep accumulating across calls.
                m_concernsNotified = 0;
                m_eventsIgnored = 0;
                m_eventsInspected = 0;
                m_semanticContextsInspected = 0;
            }

            if (acquired)
            {
                m_statsMutex.ReleaseMutex();
            }

            return summaryStatistics;
        }
    }
}
