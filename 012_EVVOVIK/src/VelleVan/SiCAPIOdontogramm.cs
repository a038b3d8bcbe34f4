/*
 * Converts tooth numbers between two schemes through a pair of static lookup tables filled once in
 * the static constructor: two-digit codes 11 to 48, whose tens digit groups eight teeth, and a
 * running count 1 to 32. The two tables are exact inverses of each other, so a round trip returns
 * the input, and any number outside them converts to 0. Instances hold no state and Dispose does
 * nothing, so the static methods are the whole interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace VelleVan
{
    /// <summary>
    /// Class for handling the odontograms numbering system.
    /// </summary>
    public class SiCAPIOdontogramm : IDisposable
    {
        #region Members

        /// <summary>
        /// Keyed by two-digit code and valued by running number; for example 11 maps to 8, 21 to 9
        /// and 48 to 32.
        /// </summary>
        protected static readonly Dictionary<int, int> m_international;

        /// <summary>
        /// Reverse table keyed by running number, for example 8 maps back to 11 and 17 back to 38.
        /// </summary>
        protected static readonly Dictionary<int, int> m_american;

        #endregion

        #region Constructor / Destructor
        /// <summary>
        /// Static Constructor.
        /// </summary>
        static SiCAPIOdontogramm()
        {
            // Dictionary.Add throws on a duplicate key, so a repeated entry here would make the
            // static constructor fail and leave the whole class unusable.
            m_international = new Dictionary<int, int>();
            m_american     = new Dictionary<int, int>();

            // Upper Right
            m_international.Add(11, 8);
            m_international.Add(12, 7);
            m_international.Add(13, 6);
            m_international.Add(14, 5);
            m_international.Add(15, 4);
            m_international.Add(16, 3);
            m_international.Add(17, 2);
            m_international.Add(18, 1);

            // Upper Left
            m_international.Add(21, 9);
            m_international.Add(22, 10);
            m_international.Add(23, 11);
            m_international.Add(24, 12);
            m_international.Add(25, 13);
            m_international.Add(26, 14);
            m_international.Add(27, 15);
            m_international.Add(28, 16);

            // Lower Left
            m_international.Add(31, 24);
            // The lower groups continue the count back the other way: 38 is 17, 31 is 24, then 41
            // is 25 up to 48 at 32.
            m_international.Add(32, 23);
            m_international.Add(33, 22);
            m_international.Add(34, 21);
            m_international.Add(35, 20);
            m_international.Add(36, 19);
            m_international.Add(37, 18);
            m_international.Add(38, 17);
            
            // Lower Right
            m_international.Add(41, 25);
            m_international.Add(42, 26);
            m_international.Add(43, 27);
            m_international.Add(44, 28);
            m_international.Add(45, 29);
            m_international.Add(46, 30);
            m_international.Add(47, 31);
            m_international.Add(48, 32);

            // Upper Right
            m_american.Add( 1,  18);
            m_american.Add( 2,  17);
            m_american.Add( 3,  16);
            m_american.Add( 4,  15);
            m_american.Add( 5,  14);
            m_american.Add( 6,  13);
            m_american.Add( 7,  12);
            m_american.Add( 8,  11);
                           
            // Upper Left
            m_american.Add( 9,  21);
            m_american.Add(10,  22);            
            m_american.Add(11,  23);
            m_american.Add(12,  24);
            m_american.Add(13,  25);
            m_american.Add(14,  26);
            m_american.Add(15,  27);
            m_american.Add(16,  28);
                           
            // Lower Left
            m_american.Add(17,  38);
            m_american.Add(18,  37);
            m_american.Add(19,  36);
            m_american.Add(20,  35);
            m_american.Add(21,  34);
            m_american.Add(22,  33);
            m_american.Add(23,  32);
            m_american.Add(24,  31);
                           
            // Lower Right
            m_american.Add(25,  41);
            m_american.Add(26,  42);
            m_american.Add(27,  43);
            m_american.Add(28,  44);
            m_american.Add(29,  45);
            m_american.Add(30,  46);
            m_american.Add(31,  47);
            m_american.Add(32,  48);
        }

        public static int InternationalToAmerican(int international)
        {
            // Checking ContainsKey first avoids the KeyNotFoundException the indexer throws for a
            // missing key.
            if (m_international.ContainsKey(international))
            {
                return m_international[international];
            }
            // Unknown codes such as 19 or 51 yield 0 rather than throwing, so callers have to
            // treat 0 as not found.
            return 0;
        }

        public static int AmericanToInternational(int american)
        {
            if (m_american.ContainsKey(american))
            {
                return m_american[american];
            }
            // Numbers outside 1 to 32, including 0 itself, also yield 0.
            return 0;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
