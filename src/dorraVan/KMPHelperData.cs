/*
 * Finds one screened word inside a text using a prefix-table search. The constructor normalises
 * the word with HandleOperateStr, lower-cases it, and builds the prefix table with
 * GetStringNextVal. IndexOf then scans a text for the word, folding ASCII capitals in the text to
 * lower case as it compares.
 */
using System;
using Thrift.Protocol;
using System.Text;

namespace dorraVan
{
    public class KMPHelperData
    {
        private ScreenWord src_;
        /// <summary>
        /// next_[k] is the length of the longest proper prefix of Word[0..k] that is also a suffix
        /// of it. The array can be longer than Word when it is the shared zero array.
        /// </summary>
        private short[] next_;

        private static short[] ZeroArray_ = null;
        /// <summary>
        /// One array of 30 zeros shared by every short word whose table is all zeros. It must never
        /// be written to.
        /// </summary>
        private static short[] ZeroArray
        {
            get
            {
                if (ZeroArray_ == null)
                {
                    ZeroArray_ = new short[30];
                    for (int i = 0; i < ZeroArray_.Length; ++i)
                    {
                        ZeroArray_[i] = 0;
                    }
                }


                return ZeroArray_;
            }
        }

        /// <summary>
        /// Rewrites the UTF-8 bytes of op in place and decodes the first count bytes. count never
        /// passes index, so writes never overwrite bytes still to be read. Control bytes other than
        /// CR and LF become spaces, and runs of six or more ASCII digits collapse to one '*'. A
        /// space is dropped after another space, or after a multi-byte character whose packed bytes
        /// fall outside 0xeab080 to 0xed9ea3. Example: "ab  1234567x" becomes "ab *x".
        /// </summary>
        public static string HandleOperateStr(string op)
        {
            byte[] array = Encoding.UTF8.GetBytes(op);

            int index = 0;
            int count = 0;

            byte b1 = 0x00;
            // Holds the previous kept character, with a multi-byte character's bytes packed into
            // one int, first byte highest.
            int last = 0x00;

            while (index < array.Length)
            {
                b1 = array[index++];

                if (0x00 <= b1 && b1 <= 0x7F) // 标准ascii
                {
                    if (b1 < 0x20 && b1 != 0x0d && b1 != 0x0a)
                    {
                        b1 = 0x20;
                    }

                    if (0x30 <= b1 && b1 <= 0x39)
                    {
                        // A digit that is the final byte is copied as it is, and last is not
                        // updated.
                        if (index >= array.Length)
                        {
                            array[count++] = b1;
                        }
                        else
                        {
                            // When the scan stops on a non-digit, end is one past it, so end -
                            // index is the run length. Example: in "a123456b", index is 2, the
                            // scan stops on 'b' at 7 with end 8, and 8 - 2 = 6 yields '*'.
                            int end = index;

                            while (end < array.Length)
                            {
                                b1 = array[end++];
                                if (b1 < 0x30 || 0x39 < b1)
                                {
                                    break;
                                }
                            }

                            // A run that ends the text is counted as if one more byte followed it.
                            if (0x30 <= b1 && b1 <= 0x39)
                            {
                                end++;
                            }

                            if (end - index >= 6)
                            {
                                array[count++] = 0x2A;
                                last = 0x2A;
                                // Resumes at the byte after the run, so that byte goes through the
                                // normal checks.
                                index = end - 1;
                            }
                            else
                            {
                                // Steps back to the run's first digit and copies the short run
                                // unchanged; last becomes its final digit.
                                index--;
                                for (; index < end - 1; ++index)
                                {
                                    array[count++] = array[index];
                                }

                                last = array[index - 1];
                            }
                        }
                    }
                    else if (0xeab080 <= last && last <= 0xed9ea3 
                        || (!(b1 == 0x20 && ( last == 0x20 || last > 127))))
                    {
                        array[count++] = b1;
                        last = b1;
                    }
                }
                else if (0xc0 <= b1 && b1 <= 0xdf)
                {
                    // Two-byte and three-byte sequences are copied whole. GetBytes yields complete
                    // sequences, so their trailing bytes exist.
                    array[count++] = b1;
                    array[count++] = array[index++];

                    last = b1 * 0x100 + array[index - 1];
                }
                else if (0xe0 <= b1 && b1 <= 0xef)
                {
                    array[count++] = b1;
                    array[count++] = array[index++];
                    array[count++] = array[index++];

                    last = b1 * 0x10000 + array[index - 2] * 0x100 + array[index - 1];
                }
                else if (0xf0 <= b1 && b1 <= 0xf7)
                {
                    // Four-byte sequences are stepped over without being copied, so those
                    // characters are removed from the result, though last still records them.
                    index += 3;

                    last = b1 * 0x1000000 + array[index - 3] * 0x10000 + array[index - 2] * 0x100 + array[index - 1];
                }
            }

            return Encoding.UTF8.GetString(array, 0, count);
        }

        /// <summary>
        /// Builds the prefix table by brute force. For each end position start, it forms every
        /// proper prefix of str[0..start] in left and the suffix of equal length in right. It then
        /// stores the longest length at which the two are equal. Example: "abab" gives 0, 0, 1, 2.
        /// The work grows roughly with the cube of the length.
        /// </summary>
        private static short[] GetStringNextVal(string str)
        {
            short[] nextval = new short[str.Length];
            string[] left;
            string[] right;

            for (int start = 0; start < str.Length; ++start)
            {
                left = new string[start];
                right = new string[start];

                for (int i = 0; i < start; ++i)
                {
                    if (i == 0)
                    {
                        left[i] = str[i].ToString();
                    }
                    else
                    {
                        left[i] = left[i - 1] + str[i].ToString();
                    }
                }

                for (int j = start; j > 0; --j)
                {
                    if (j == start)
                    {
                        right[j - 1] = str[j].ToString();
                    }
                    else
                    {
                        right[j - 1] = str[j].ToString() + right[j];
                    }
                }

                int m = left.Length - 1;
                for (int n = 0; n < left.Length; ++n)
                {
                    if (right[m] == left[n])
                    {
                        nextval[start] = (short)left[n].Length;
                    }

                    m--;
                }
            }

            // A table of at most 30 entries that is all zeros is replaced by the shared ZeroArray.
            if (nextval.Length <= ZeroArray.Length)
            {
                foreach (short s in nextval)
                {
                    if (s != 0)
                    {
                        return nextval;
                    }
                }

                return ZeroArray;
            }

            return nextval;
        }

        /// <summary>
        /// The word is normalised before the table is built, because the table must describe the
        /// exact string IndexOf compares against. The cleaned, lower-cased name is stored back into
        /// src_.name.
        /// </summary>
        public KMPHelperData(ScreenWord scr)
        {
            src_ = scr;
            src_.name = HandleOperateStr(src_.name).ToLower();

            next_ = GetStringNextVal(Word);
        }

        /// <summary>
        /// Returns where Word starts in op, searching from start_index, or -1. After j characters
        /// match and then a mismatch occurs, the search restarts at start + j - next[j-1] with j
        /// reset to 0. At j 0 it moves one character on, since next[0] is always 0. Example: "abab"
        /// in "abaabab" fails at index 3 with j 3, restarts at 0+3-1 = 2, fails again, then matches
        /// from 3. An empty Word returns -1.
        /// </summary>
        public int IndexOf(string op, int start_index)
        {
            int count = Length;

            // Too little text remains to hold the word.
            if (op.Length - start_index < count)
            {
                return -1;
            }

            string word = Word;
            short[] next = next_;

            int start = -1;
            int index = start_index;
            int j = 0;

            while (index < op.Length && j < count)
            {
                if (Equal(op[index], word[j]))
                {
                    if (j == 0)
                    {
                        start = index;
                    }

                    ++j;
                    ++index;
                }
                else
                {
                    if (j == 0)
                    {
                        index += j + 1 - next[j];
                    }
                    else
                    {
                        index = start + j - next[j - 1];
                    }

                    start = -1;
                    j = 0;
                }
            }

            // The loop can end in the middle of a match when op runs out. Then fewer than count
            // characters follow start, and that partial start is discarded.
            if (start >= 0 && op.Length - start < count)
            {
                return -1;
            }

            return start;
        }

        public int IndexOf(string op)
        {
            return IndexOf(op, 0);
        }

        /// <summary>
        /// Only ASCII capitals in the text are folded. Word is already lower case, so a non-ASCII
        /// capital in the text does not match its lowered form.
        /// </summary>
        private bool Equal(char l, char b)
        {
            if ('A' <= l && l <= 'Z')
            {
                l = (char)((int)l + 32);
            }

            return l == b;
        }

        public string Word
        {
            get
            {
                return src_.name;
            }
        }

        public int Length
        {
            get
            {
                return src_.name.Length;
            }
        }
    }
}
