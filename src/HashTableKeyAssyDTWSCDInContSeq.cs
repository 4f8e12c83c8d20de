/*
 * Holds an immutable key made of an AssyDT string, a WSCD string and an InContSeq integer for use
 * in hash-based collections. The constructor computes and caches the hash once, and Equals
 * compares all three values.
 */
using System;

namespace Talnovan.LRP.Trz
{
    class HashTableKeyAssyDTWSCDInContSeq
    {
        string m_assydt;
        int m_incontseq;
        string m_strWSCD;
        /// <summary>
        /// Cached at construction; the fields are only set in the constructor, so it stays
        /// consistent with Equals.
        /// </summary>
        int m_iHash;
        public HashTableKeyAssyDTWSCDInContSeq(String assydt, String wscd, int incontseq)
        {
            m_assydt = assydt;
            m_strWSCD = wscd;
            m_incontseq = incontseq;
            int iHash = 0;
            // A null part is skipped and adds nothing. Because XOR ignores order, ("A","B",1) and
            // ("B","A",1) share a hash, though Equals still separates them.
            if (m_assydt != null)
            {
                iHash ^= m_assydt.GetHashCode();
            }
            if (m_strWSCD != null)
            {
                iHash ^= m_strWSCD.GetHashCode();
            }
            iHash ^= m_incontseq.GetHashCode();
            m_iHash = iHash;
        }
        public String AssyDT
        {
            get
            {
                return this.m_assydt;
            }
        }
        public String WSCD
        {
            get
            {
                return this.m_strWSCD;
            }
        }
        public int InContSeq
        {
            get
            {
                return this.m_incontseq;
            }
        }
        public override int GetHashCode()
        {
            return this.m_iHash;
        }

        public override bool Equals(object obj)
        {
            HashTableKeyAssyDTWSCDInContSeq hascKey = obj as HashTableKeyAssyDTWSCDInContSeq;
            if (hascKey == null)
            {
                return false;
            }
            // The string == compares by value, and two nulls count as equal.
            return (hascKey.AssyDT == this.AssyDT && hascKey.InContSeq == this.InContSeq && hascKey.WSCD==this.WSCD);
        }
    }
}
