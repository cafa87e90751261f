/*
 * Yields a reader's lines lazily, one ReadLine per item requested.
 */
using System.Collections.Generic;
using System.IO;

namespace MT4Trainer
{
    public static class TextReaderExtensions
    {
        public static IEnumerable<string> Lines(this TextReader reader)
        {
            string line;
            // ReadLine returns null only at end of input.
            while ((line = reader.ReadLine()) != null)
            {
                yield return line;
            }
        }
    }
}
