/*
 * Supplies a fixed list of sixteen network type names, built anew on each call as NLog's
 * StringCollection.
 */
using System.Collections.Generic;
using NLog.LogReceiverService;

namespace MT4Trainer
{
	public class NetworkListTypes
    {

        public static IEnumerable<string> GetGetNetworkTypes()
        {
            return new StringCollection{"Adaline", "Bayes", "Markov",  "Art1", "BAM", "BoltzMann", "CPN", "FeedForward", "HopField", "Jordan", "PNN", "SOM", "RadialBasis", "SVM", "Elman", "Neat"};
        }
    }
}
