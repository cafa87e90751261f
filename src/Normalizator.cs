/*
 * Keeps the file path given to its constructor in a private property.
 */
using System.Collections.Concurrent;
namespace MT4Trainer
{
    public class Normalizator
    {
        string csvFile { get; set; }
        public Normalizator(string file)
        {
            csvFile = file;
        }


    }
}
