using UnityEngine;
using System.Text;
using System.Collections.Generic;

/// <summary>
/// Ease the process of reading lines from a byte array.
/// </summary>

public class ByteReader
{
    /// <summary>
    /// Byte array is usually provided in the constructor.
    /// </summary>

    byte[] mBuffer;
    /// <summary>
    /// Index of the next unread byte. It only moves forward.
    /// </summary>
    int mOffset = 0;

    /// <summary>
    /// Text file byte array can be passed in the constructor.
    /// </summary>

    public ByteReader (byte[] bytes) { mBuffer = bytes; }

    /// <summary>
    /// Text file can be passed in the constructor.
    /// </summary>

    public ByteReader (TextAsset asset) { mBuffer = asset.bytes; }

    /// <summary>
    /// Ensure that we have something to work with.
    /// </summary>

    public bool canRead { get { return (mBuffer != null) && (mOffset < mBuffer.Length); } }

    /// <summary>
    /// Convert the byte array into a string.
    /// </summary>

    static string ReadLine (byte[] buffer, int start, int count)
    {
        // Line breaks are found on raw bytes, which is sound for UTF-8 because CR and LF bytes
        // never occur inside multi-byte sequences.
        return Encoding.UTF8.GetString(buffer, start, count);
    }

    /// <summary>
    /// Read a single line from the buffer.
    /// </summary>

    public string ReadLine ()
    {
        // Bytes below 32 are control codes, so leading tabs, blank lines and leftover line breaks
        // are skipped before a line starts.
        int max = mBuffer.Length;

        // Skip a UTF-8 byte order mark at the start of the buffer
        if (mOffset == 0 && max > 2 && mBuffer[0] == 0xEF && mBuffer[1] == 0xBB && mBuffer[2] == 0xBF) mOffset = 3;

        // Skip empty characters
        while (mOffset < max && mBuffer[mOffset] < 32) ++mOffset;

        int end = mOffset;

        if (end < max)
        {
            // Scans to the next CR, the next LF or the end of the buffer. The break byte is not
            // part of the line.
            for (; ; ++end)
            {
                if (end == max) break;
                int c = mBuffer[end];
                if (c == '\n' || c == '\r') break;
            }

            string line = ReadLine(mBuffer, mOffset, end - mOffset);
            // Steps past one break byte. The second half of a CRLF pair is skipped by the
            // control-code loop on the next call.
            mOffset = end + 1;
            return line;
        }
        mOffset = max;
        // Null is returned only when nothing but control bytes remain.
        return null;
    }

    public Dictionary<string, string> ReadDictionary ()
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        char[] separator = new char[] { '=' };

        while (canRead)
        {
            string line = ReadLine();
            if (line == null) break;

            // Splits on the first '=' only, so values may contain '='. Lines with an empty key or
            // empty value give one entry and are dropped. A repeated key keeps its last value.
            string[] split = line.Split(separator, 2, System.StringSplitOptions.RemoveEmptyEntries);

            if (split.Length == 2)
            {
                string key = split[0].Trim();
                string val = split[1].Trim();
                dict[key] = val;
            }
        }
        return dict;
    }
}
