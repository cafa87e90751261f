// Stand-in for the Encog framework (not served by any registry here): the methods that
// MT4Trainer only constructs, each with the constructor and members it calls and nothing more.
using Encog.Engine.Network.Activation;
using Encog.ML;

namespace Encog.Neural.ART
{
    public class ART1 : IMLMethod
    {
    }
}

namespace Encog.Neural.BAM
{
    public class BAMNetwork : IMLMethod
    {
    }
}

namespace Encog.Neural.Thermal
{
    public class BoltzmannMachine : IMLMethod
    {
    }

    public class HopfieldNetwork : IMLMethod
    {
    }
}

namespace Encog.Neural.CPN
{
    public class CPNNetwork : IMLMethod
    {
        /// <summary>
        /// This stub's constructor ignores all four counts, while Encog's CPNNetwork stores them
        /// and allocates its instar and outstar weight matrices.
        /// </summary>
        public CPNNetwork(int inputCount, int instarCount, int outstarCount, int winnerCount)
        {
        }
    }
}

namespace Encog.Neural.PNN
{
    public enum PNNKernelType
    {
        Gaussian
    }

    public enum PNNOutputMode
    {
        Regression
    }

    public class BasicPNN : IMLMethod
    {
        public BasicPNN(PNNKernelType kernel, PNNOutputMode outputMode, int inputCount, int outputCount)
        {
        }
    }
}

namespace Encog.Neural.SOM
{
    public class SOMNetwork : IMLMethod
    {
    }
}

namespace Encog.Neural.RBF
{
    public class RBFNetwork : IMLMethod
    {
    }
}

namespace Encog.Neural.NEAT
{
    public class NEATNetwork : IMLMethod
    {
        public NEATNetwork(int inputCount, int outputCount)
        {
        }

        public IActivationFunction ActivationFunction { get; set; }
    }
}

namespace Encog.ML.Bayesian
{
    public class BayesianNetwork : IMLMethod
    {
    }
}

namespace Encog.ML.HMM
{
    public class HiddenMarkovModel : IMLMethod
    {
        public HiddenMarkovModel(int states)
        {
        }
    }
}

namespace Encog.ML.SVM
{
    public enum SVMType
    {
        NewSupportVectorRegression
    }

    public enum KernelType
    {
        Sigmoid
    }

    public class SupportVectorMachine : IMLMethod
    {
        public SupportVectorMachine(int inputCount, SVMType svmType, KernelType kernelType)
        {
        }
    }
}
