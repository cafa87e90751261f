/*
 * Lets the user describe a network in the form, build it with Encog, load or save it through file
 * dialogs, and hand it back through the refnet field. The Load handler fills the type combo.
 * Validate checks that every box is filled, then switches on the type text to a builder that
 * parses the counts with Convert.ToInt16 and picks tanh or sigmoid from the first activation
 * combo. Both Validate and loading a file store their result in ChosenNetwork, which Save writes
 * to a file and Send to main copies into refnet before closing. Progress and problems are reported
 * by appending text to the rich text box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Encog.ML.SVM;
using Encog.Neural.ART;
using Encog.Neural.Networks;
using Encog.Neural.NEAT;
using Encog.Neural.Pattern;
using Encog.Util.NetworkUtil;

namespace MT4Trainer
{
    public partial class NetworkCreator : Form
    {
        /// <summary>
        /// Holds the network handed over by Send to main; a caller reads it from this field once
        /// the form has closed.
        /// </summary>
        public BasicNetwork refnet;

        public NetworkCreator()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Storing a ref parameter in a field keeps only the reference it held at that moment, so
        /// assigning refnet later does not change the caller's variable.
        /// </summary>
        public NetworkCreator(ref BasicNetwork net)
        {
            this.InitializeComponent();
            this.refnet = net;
        }

        /// <summary>
        /// Set only by the SVM builder, because a support vector machine is not a BasicNetwork and
        /// so cannot be kept in ChosenNetwork.
        /// </summary>
        public SupportVectorMachine machineNet { get; set; }

        /// <summary>
        /// The network that Save and Send to main act on; it stays null until a build or a load
        /// assigns it.
        /// </summary>
        public BasicNetwork ChosenNetwork { get; set; }

        private void NetworkCreator_Load(object sender, EventArgs e)
        {
            this.NetworkTypeComboBox.Items.AddRange(NetworkListTypes.GetGetNetworkTypes().ToArray());
            // Preselects the first listed type so the switch has a known case; with an empty list,
            // setting index 0 throws ArgumentOutOfRangeException.
            this.NetworkTypeComboBox.SelectedIndex = 0;
        }

        private void ValidateNetworkButton_Click(object sender, EventArgs e) {
            if (!ValidateInputs()) return;
            try {
                // The as cast yields null whenever the builder returns something that is not a
                // BasicNetwork (SVM, ART1, BAM, Bayes and others), so ChosenNetwork becomes null
                // and a later Save reports that there is nothing to save.
                this.ChosenNetwork = GetMethodFromCombobox() as BasicNetwork;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                // Only parse failures are caught here; any other exception from a builder or an
                // Encog constructor propagates out of the click handler.
                this.richTextBox1.AppendText("Counts must be whole numbers..");
            }
        }

        /// <summary>
        /// Checks the fields in form order and stops at the first empty one, logging one message
        /// and focusing that control. It checks presence only. Parsing happens later in the
        /// builders through Convert.ToInt16, which throws on non-numeric text or on values outside
        /// -32768..32767; the Validate click writes a message for that.
        /// </summary>
        private bool ValidateInputs()
        {
            if (string.IsNullOrEmpty(this.InputCountTxtBox.Text))
            {
                this.richTextBox1.AppendText("Missing input in text box..");
                this.InputCountTxtBox.Select();
                return false;
            }
            if (string.IsNullOrEmpty(this.HiddenCountTxtBox.Text))
            {
                this.richTextBox1.AppendText("Missing Hidden 1 in text box..");
                this.HiddenCountTxtBox.Select();
                return false;
            }
            // Hidden 2 is required for every type, including Elman, Jordan and Neat, whose
            // builders never read it.
            if (string.IsNullOrEmpty(HiddenCount2TxtBox.Text)) {
                this.richTextBox1.AppendText("Missing Hidden 2 in text box..");
                this.HiddenCount2TxtBox.Select();
                return false;
            }
            if (string.IsNullOrEmpty(this.OutputCountTxtBox.Text)) {
                this.richTextBox1.AppendText("Missing Output in text box..");
                this.OutputCountTxtBox.Select();
                return false;
            }
            if (string.IsNullOrEmpty(this.ActivationFunctionComboBox.Text)) {
                this.richTextBox1.AppendText("Missing Activation function 1 in combo");
                this.ActivationFunctionComboBox.Select();
                return false;
            }
            if (string.IsNullOrEmpty(this.OutputActivationFunction.Text)) {
                this.richTextBox1.AppendText("Missing output Activation function 1 in combo");
                this.OutputActivationFunction.Select();
                return false;
            }

            return true;
        }
        /// <summary>
        /// Matches the exact, case-sensitive text of the type combo. Only the Elman, Adaline,
        /// FeedForward, Jordan, SVM, Neat and Markov cases read the text boxes; the other cases
        /// build objects with fixed arguments or none at all.
        /// </summary>
        private Encog.ML.IMLMethod GetMethodFromCombobox() {
            switch (this.NetworkTypeComboBox.Text) {
                case "Elman":
                    return GetElmanPattern(); ;

                case "Adaline":
                return CreateAdelinePattern();

                case "Art1":
                return new ART1();

                case "BAM":
                return new Encog.Neural.BAM.BAMNetwork();

                case "BoltzMann":
                return new Encog.Neural.Thermal.BoltzmannMachine();

                case "CPN":
                // Sizes are fixed here and ignore the count boxes.
                return new Encog.Neural.CPN.CPNNetwork(20, 1, 20, 1);

                case "FeedForward":
                return GetFeedForward();

                case "HopField":
                return new Encog.Neural.Thermal.HopfieldNetwork();

                case "Jordan":
                return GetJordanPattern();

                case "PNN":
                // Kernel, output mode and sizes are fixed here; the count boxes are not read.
                return new Encog.Neural.PNN.BasicPNN(Encog.Neural.PNN.PNNKernelType.Gaussian, Encog.Neural.PNN.PNNOutputMode.Regression, 20, 1);

                case "SOM":
                return new Encog.Neural.SOM.SOMNetwork();

                case "RadialBasis":
                return new Encog.Neural.RBF.RBFNetwork();

                case "SVM":
                return GetSVMPattern();

                case "Neat":
                return CreateNeatNet();

                case "Bayes":
                return new Encog.ML.Bayesian.BayesianNetwork();

                case "Markov":
                return GetMarkovPattern();

            }
            // Any type text not matched above yields an empty BasicNetwork with no layers.
            return new BasicNetwork();
        }
        private bool isSVM = false;

        /// <summary>
        /// Fills an SVMPattern from the form, but the machine created below takes only the input
        /// count from it, with regression type and a sigmoid kernel fixed. The result is also kept
        /// in machineNet.
        /// </summary>
        private Encog.ML.IMLMethod GetSVMPattern() {
            var pat = new SVMPattern();
            // Contains is ordinal and case-sensitive, so only the listed item ActivationTANH
            // matches; every other choice falls to sigmoid.
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH")) {
                pat.ActivationFunction = new Encog.Engine.Network.Activation.ActivationTANH();
            }
            else {
                pat.ActivationFunction = new Encog.Engine.Network.Activation.ActivationSigmoid();
            }
            pat.InputNeurons = Convert.ToInt16(this.InputCountTxtBox.Text);
            pat.OutputNeurons = Convert.ToInt16(this.OutputCountTxtBox.Text);
            pat.AddHiddenLayer((Convert.ToInt16(this.HiddenCountTxtBox.Text)));
            // A second hidden count of 0 or less adds no second layer; the text is parsed twice,
            // once for the test and once for the value.
            if (Convert.ToInt16(this.HiddenCount2TxtBox.Text) > 0) {
                pat.AddHiddenLayer((Convert.ToInt16(this.HiddenCount2TxtBox.Text)));
            }
            this.machineNet = new SupportVectorMachine(pat.InputNeurons, Encog.ML.SVM.SVMType.NewSupportVectorRegression, Encog.ML.SVM.KernelType.Sigmoid);



            return this.machineNet;

        }
        private Encog.ML.IMLMethod GetFeedForward() {
            return GetFeedforwardPattern();
        }
        private Encog.ML.IMLMethod GetMarkovPattern() {
            // The input count box supplies the model's single constructor argument; the other
            // boxes are ignored.
            return new Encog.ML.HMM.HiddenMarkovModel(Convert.ToInt16(InputCountTxtBox.Text));
        }
        /// <summary>
        /// Picks the activation from the first combo: ActivationTANH gives tanh, ActivationSigmoid
        /// gives sigmoid, and any other item (ActivationElliot, say) also gives tanh. All four
        /// counts are passed, so Hidden 2 decides whether a second hidden layer exists.
        /// </summary>
        private Encog.ML.IMLMethod CreateAdelinePattern() {
            Encog.ML.IMLMethod adaline;

            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH"))
            {
                adaline = CreateADALINENetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text));
                return adaline;
            }
            if (string.Compare(this.ActivationFunctionComboBox.Text, "ActivationSigmoid", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
            }
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationSigmoid"))
            {
                adaline = CreateADALINENetwork(new Encog.Engine.Network.Activation.ActivationSigmoid(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text));
                return adaline;
            }
            adaline = CreateADALINENetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text));
            return adaline;
        }

        /// <summary>
        /// Same activation choice as the Adaline builder, but writes a message on the two
        /// recognised choices and passes only one hidden count, so Hidden 2 plays no part in an
        /// Elman network.
        /// </summary>
        private Encog.ML.IMLMethod GetElmanPattern()
        {
            Encog.ML.IMLMethod elman;
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH"))
            {
                this.richTextBox1.AppendText("Found activation tanh , creating elman pattern...");
                elman = CreateElmanNetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
                return elman;
            }
            if (string.Compare(this.ActivationFunctionComboBox.Text, "ActivationSigmoid", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
            }
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationSigmoid"))
            {
                this.richTextBox1.AppendText("Found activation sigmoid , creating elman pattern...");
                elman = CreateElmanNetwork(new Encog.Engine.Network.Activation.ActivationSigmoid(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
                return elman;
            }
            // The fallback for unrecognised activation items is tanh, with no message written.
            elman = CreateElmanNetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
            return elman;
        }

        /// <summary>
        /// Builds through EncogUtility.SimpleFeedForward, passing both hidden counts; the final
        /// flag is true for tanh and false for sigmoid.
        /// </summary>
        private Encog.ML.IMLMethod GetFeedforwardPattern() {
            BasicNetwork feedForward;
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH")) {
                this.richTextBox1.AppendText("Found activation tanh , creating feed forward pattern...");
                // Example: input 10, hidden 8, hidden 2 set to 4, output 1, with ActivationTANH
                // selected, gives SimpleFeedForward(10, 8, 4, 1, true).
                feedForward = Encog.Util.Simple.EncogUtility.SimpleFeedForward(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), true);
                return feedForward;
            }
            if (string.Compare(this.ActivationFunctionComboBox.Text, "ActivationSigmoid", StringComparison.InvariantCultureIgnoreCase) == 0) {
            }
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationSigmoid")) {
                this.richTextBox1.AppendText("Found activation sigmoid , creating feed forward pattern...");
                feedForward = Encog.Util.Simple.EncogUtility.SimpleFeedForward(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text),false);
                return feedForward;
            }
            // Unrecognised activation items fall back to the tanh flag without writing a message.
            feedForward = Encog.Util.Simple.EncogUtility.SimpleFeedForward(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text), Convert.ToInt16(this.HiddenCount2TxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text),true);
            return feedForward;
        }
        /// <summary>
        /// Builds a NEATNetwork from the input and output counts only and sets its activation
        /// afterwards; unlike the other builders, the fallback for unrecognised items is sigmoid.
        /// </summary>
        private Encog.ML.IMLMethod CreateNeatNet() {
            NEATNetwork neat;
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH")) {
                this.richTextBox1.AppendText("Found activation tanh , creating Neat pattern...");
                neat = new NEATNetwork(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text));
                neat.ActivationFunction = new Encog.Engine.Network.Activation.ActivationTANH();
                return neat;
            }
            if (string.Compare(this.ActivationFunctionComboBox.Text, "ActivationSigmoid", StringComparison.InvariantCultureIgnoreCase) == 0) {
            }
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationSigmoid")) {
                this.richTextBox1.AppendText("Found activation SigMoid , creating Neat pattern...");
                neat = new NEATNetwork(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text));
                neat.ActivationFunction = new Encog.Engine.Network.Activation.ActivationSigmoid();
                return neat;
            }
            neat = new NEATNetwork(Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text));
            neat.ActivationFunction = new Encog.Engine.Network.Activation.ActivationSigmoid();
            return neat;
        }
        /// <summary>
        /// Mirrors the Elman builder with a Jordan pattern: one hidden layer from Hidden 1 and tanh
        /// as the fallback activation.
        /// </summary>
        private Encog.ML.IMLMethod GetJordanPattern()
        {
            Encog.ML.IMLMethod jordan;
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationTANH"))
            {
                this.richTextBox1.AppendText("Found activation tanh , creating Jordan pattern...");
                jordan = CreateJordanNetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
                return jordan;
            }
            if (string.Compare(this.ActivationFunctionComboBox.Text, "ActivationSigmoid", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
            }
            if (this.ActivationFunctionComboBox.Text.Contains("ActivationSigmoid"))
            {
                this.richTextBox1.AppendText("Found activation sigmoid , creating Jordan pattern...");
                jordan = CreateJordanNetwork(new Encog.Engine.Network.Activation.ActivationSigmoid(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
                return jordan;
            }
            jordan = CreateJordanNetwork(new Encog.Engine.Network.Activation.ActivationTANH(), Convert.ToInt16(this.InputCountTxtBox.Text), Convert.ToInt16(this.OutputCountTxtBox.Text), Convert.ToInt16(this.HiddenCountTxtBox.Text));
            return jordan;
        }

        /// <summary>
        /// Fills the form from a loaded network so its shape can be read or edited; a cancelled
        /// dialog changes nothing.
        /// </summary>
        private void LoadNetworkButton_Click(object sender, EventArgs e)
        {
            using (var loadnetwork = new OpenFileDialog()) {
                if(loadnetwork.ShowDialog() == DialogResult.OK)
                {
                    // Loading and Validate assign ChosenNetwork, so Save and Send to main act on
                    // the last loaded or built network.
                    this.ChosenNetwork = NetworkUtility.LoadNetwork(loadnetwork.FileName);                    
                    // Reads the loaded network's properties before anything else, so a load that
                    // produces null would throw here.
                    InputCountTxtBox.Text = this.ChosenNetwork.InputCount.ToString();
                    OutputCountTxtBox.Text = this.ChosenNetwork.OutputCount.ToString();
                    // Copies the first and the last (the output's) entries of the flat network's
                    // activation array into the two combos as their ToString text.
                    var tempfunc = this.ChosenNetwork.Flat.ActivationFunctions;
                    this.ActivationFunctionComboBox.Text = tempfunc[0].ToString();
                    this.OutputActivationFunction.Text = tempfunc[tempfunc.Length - 1].ToString();
                    // Layer index 1 is the first layer after the input, shown as Hidden 1; the
                    // Hidden 2 box is left as it was.
                    HiddenCountTxtBox.Text = this.ChosenNetwork.GetLayerNeuronCount(1).ToString();
                    this.richTextBox1.AppendText("Network infos :" + this.ChosenNetwork.ToString());
                }
            }
        }

        /// <summary>
        /// Copies whatever ChosenNetwork holds, null included, and closes; nothing is checked
        /// before handing it over.
        /// </summary>
        private void SendToMainButton_Click(object sender, EventArgs e) {
            this.refnet = this.ChosenNetwork;
            this.Close();
        }

        /// <summary>
        /// The designer also gives this button DialogResult.OK, so when the form is shown modally,
        /// clicking it closes the form with OK.
        /// </summary>
        private void ExitPassButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveNetworkButton_Click(object sender, EventArgs e)
        {
            // Returns early so the save dialog never opens without a network, which includes the
            // case where the last build produced something other than a BasicNetwork.
            if (this.ChosenNetwork == null) {
                this.richTextBox1.AppendText("No network to save..");
                return;
            }
            // The message is written before the dialog opens, so it appears even when the user
            // then cancels.
            this.richTextBox1.AppendText("Saving network to file...");
          
            using (var savenetwork = new SaveFileDialog()) {
                if(savenetwork.ShowDialog() == DialogResult.OK){
                    NetworkUtility.SaveNetwork(savenetwork.FileName, this.ChosenNetwork);                
                }
            }
        }

        /// <summary>
        /// Adds the first hidden layer unconditionally and a second only when hidden2 is above 0.
        /// Example: input 4, hidden 6, hidden2 0, output 1 gives layers 4, 6 and 1.
        /// </summary>
        private static Encog.ML.IMLMethod CreateADALINENetwork(Encog.Engine.Network.Activation.IActivationFunction activationFunctionfunc, int input = 2, int output = 1, int hidden = 5, int hidden2 = 0)
        {
            var pattern = new ADALINEPattern
            {
                ActivationFunction = activationFunctionfunc,
                InputNeurons = input
            };
            pattern.AddHiddenLayer(hidden);
            if (hidden2 > 0) pattern.AddHiddenLayer(hidden2);
            pattern.OutputNeurons = output;
            return pattern.Generate();
        }
        /// <summary>
        /// Takes the activation, input count, one hidden layer and output count, and returns the
        /// network that the Encog ElmanPattern generates.
        /// </summary>
        private static Encog.ML.IMLMethod CreateElmanNetwork(Encog.Engine.Network.Activation.IActivationFunction activationFunctionfunc, int input = 2, int output = 1, int hidden = 5)
        {
            var pattern = new ElmanPattern
            {
                ActivationFunction = activationFunctionfunc,
                InputNeurons = input
            };
            pattern.AddHiddenLayer(hidden);
            pattern.OutputNeurons = output;
            return pattern.Generate();
        }
        /// <summary>
        /// Same shape as the Elman helper, but generates through JordanPattern.
        /// </summary>
        private static Encog.ML.IMLMethod CreateJordanNetwork(Encog.Engine.Network.Activation.IActivationFunction activationFunctionfunc, int input = 2, int output = 1, int hidden = 5)
        {
            var pattern = new JordanPattern
            {
                ActivationFunction = activationFunctionfunc,
                InputNeurons = input
            };
            pattern.AddHiddenLayer(hidden);
            pattern.OutputNeurons = output;
            return pattern.Generate();
        }
        /// <summary>
        /// Builds a fixed shape: the given inputs, five hidden neurons and one output, all with
        /// sigmoid activation.
        /// </summary>
        private static Encog.ML.IMLMethod CreateFeedforwardNetwork(int input)
        {
            var pattern = new FeedForwardPattern();
            pattern.ActivationFunction = new Encog.Engine.Network.Activation.ActivationSigmoid();
            pattern.InputNeurons = input;
            pattern.AddHiddenLayer(5);
            pattern.OutputNeurons = 1;
            return pattern.Generate();
        }

    }
}
