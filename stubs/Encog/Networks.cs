// Stand-in for the Encog framework (not served by any registry here): layered networks, their
// activations, the patterns and utilities that build them, and saving and loading them as plain
// text, one layer a line, with only the members that MT4Trainer calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Encog.Engine.Network.Activation;
using Encog.ML;
using Encog.Neural.Flat;
using Encog.Neural.Networks;
using Encog.Neural.Pattern;
using Encog.Util.Logging;

namespace Encog.Engine.Network.Activation
{
    public interface IActivationFunction
    {
    }

    public class ActivationTANH : IActivationFunction
    {
    }

    public class ActivationSigmoid : IActivationFunction
    {
    }
}

namespace Encog.Neural.Flat
{
    public class FlatNetwork
    {
        /// <summary>
        /// The activation of each layer after the input layer, in order.
        /// </summary>
        public IActivationFunction[] ActivationFunctions { get; internal set; }
    }
}

namespace Encog.Neural.Networks
{
    public class BasicNetwork : IMLMethod
    {
        private readonly List<int> counts = new List<int>();

        private readonly List<IActivationFunction> activations = new List<IActivationFunction>();

        public int InputCount
        {
            get { return this.counts[0]; }
        }

        public int OutputCount
        {
            get { return this.counts[this.counts.Count - 1]; }
        }

        public FlatNetwork Flat
        {
            get { return new FlatNetwork { ActivationFunctions = this.activations.Skip(1).ToArray() }; }
        }

        public int GetLayerNeuronCount(int layer)
        {
            return this.counts[layer];
        }

        /// <summary>
        /// Adds a layer after the last one; the input layer has no activation.
        /// </summary>
        internal void AddLayer(IActivationFunction activation, int count)
        {
            this.activations.Add(activation);
            this.counts.Add(count);
        }

        /// <summary>
        /// Each layer as its neuron count followed by its activation's type name.
        /// </summary>
        internal IEnumerable<string> LayerLines()
        {
            return this.counts.Select((count, layer) => (count + " " + this.activations[layer]).Trim());
        }

        public override string ToString()
        {
            return "[BasicNetwork: " + string.Join(", ", this.LayerLines()) + "]";
        }
    }
}

namespace Encog.Neural.Pattern
{
    /// <summary>
    /// The layer sizes and activation that a pattern collects.
    /// </summary>
    public abstract class NeuralPattern
    {
        protected readonly List<int> hiddenLayers = new List<int>();

        public IActivationFunction ActivationFunction { get; set; }

        public int InputNeurons { get; set; }

        public int OutputNeurons { get; set; }

        public void AddHiddenLayer(int count)
        {
            this.hiddenLayers.Add(count);
        }
    }

    public class FeedForwardPattern : NeuralPattern
    {
        /// <summary>
        /// Builds the input layer, each hidden layer in the order added, then the output layer.
        /// </summary>
        public IMLMethod Generate()
        {
            var network = new BasicNetwork();
            network.AddLayer(null, this.InputNeurons);
            foreach (int count in this.hiddenLayers)
            {
                network.AddLayer(this.ActivationFunction, count);
            }
            network.AddLayer(this.ActivationFunction, this.OutputNeurons);
            return network;
        }
    }

    public class ElmanPattern : FeedForwardPattern
    {
    }

    public class JordanPattern : FeedForwardPattern
    {
    }

    public class ADALINEPattern : FeedForwardPattern
    {
    }

    public class SVMPattern : NeuralPattern
    {
    }
}

namespace Encog.Util.Simple
{
    public static class EncogUtility
    {
        /// <summary>
        /// A feed-forward network with tanh or sigmoid activation; a hidden count of 0 adds no layer.
        /// </summary>
        public static BasicNetwork SimpleFeedForward(int input, int hidden1, int hidden2, int output, bool tanh)
        {
            var pattern = new FeedForwardPattern { ActivationFunction = tanh ? (IActivationFunction)new ActivationTANH() : new ActivationSigmoid(), InputNeurons = input, OutputNeurons = output };
            if (hidden1 > 0) pattern.AddHiddenLayer(hidden1);
            if (hidden2 > 0) pattern.AddHiddenLayer(hidden2);
            return (BasicNetwork)pattern.Generate();
        }
    }
}

namespace Encog.Util.NetworkUtil
{
    public static class NetworkUtility
    {
        public static void SaveNetwork(string file, BasicNetwork network)
        {
            File.WriteAllLines(file, network.LayerLines());
            EncogLogging.Log(EncogLogging.LogLevel.Info, "Saved network to " + file);
        }

        public static BasicNetwork LoadNetwork(string file)
        {
            var network = new BasicNetwork();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(' ');
                network.AddLayer(parts.Length > 1 ? (IActivationFunction)Activator.CreateInstance(Type.GetType(parts[1], true)) : null, int.Parse(parts[0]));
            }
            EncogLogging.Log(EncogLogging.LogLevel.Info, "Loaded network from " + file);
            return network;
        }
    }
}
