/*
 * Drives the NetworkCreator form by control name: it sets text, clicks buttons, then checks the
 * log box, focus, ChosenNetwork and refnet. Every test shows a fresh form, and with parallel runs
 * off no other test's form is open when the save test's timer closes the last one.
 */
using System.Linq;
using System.Windows.Forms;
using Encog.Neural.Networks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MT4Trainer.Tests
{
    public class NetworkCreatorTests
    {
        /// <summary>
        /// Show returns at once after raising Load, unlike Application.Run, so the test keeps
        /// driving the form.
        /// </summary>
        private static NetworkCreator ShowCreator()
        {
            BasicNetwork network = null;
            var creator = new NetworkCreator(ref network);
            creator.Show();
            return creator;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too, and a missing name throws at the first-match index
            // instead of returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Fills in a 3-5-4-2 Adaline with tanh in both activation boxes, then clicks validate.
        /// </summary>
        private static void ValidateAdaline(NetworkCreator creator)
        {
            Find<ComboBox>(creator, "NetworkTypeComboBox").Text = "Adaline";
            Find<TextBox>(creator, "InputCountTxtBox").Text = "3";
            Find<TextBox>(creator, "HiddenCountTxtBox").Text = "5";
            Find<TextBox>(creator, "HiddenCount2TxtBox").Text = "4";
            Find<TextBox>(creator, "OutputCountTxtBox").Text = "2";
            Find<ComboBox>(creator, "ActivationFunctionComboBox").Text = "ActivationTANH";
            Find<ComboBox>(creator, "OutputActivationFunction").Text = "ActivationTANH";
            Find<Button>(creator, "ValidateNetworkButton").PerformClick();
        }

        [Fact]
        public void LoadListsEachNetworkTypeOnceWithTheFirstSelected()
        {
            using (var creator = ShowCreator())
            {
                var types = Find<ComboBox>(creator, "NetworkTypeComboBox");
                // Sixteen names in this exact order, with Adaline at index 0 as the default.
                Assert.Equal(new[] { "Adaline", "Bayes", "Markov", "Art1", "BAM", "BoltzMann", "CPN", "FeedForward", "HopField", "Jordan", "PNN", "SOM", "RadialBasis", "SVM", "Elman", "Neat" }, types.Items.Cast<string>());
                Assert.Equal(0, types.SelectedIndex);
            }
        }

        [Fact]
        public void ValidateWithAnEmptyInputCountLogsItAndChoosesNothing()
        {
            using (var creator = ShowCreator())
            {
                // With every field empty, the missing input count is what gets reported, focus
                // moves to its box and nothing is chosen.
                Find<Button>(creator, "ValidateNetworkButton").PerformClick();
                Assert.Equal("Missing input in text box..", Find<RichTextBox>(creator, "richTextBox1").Text);
                Assert.True(Find<TextBox>(creator, "InputCountTxtBox").Focused);
                Assert.Null(creator.ChosenNetwork);
            }
        }

        [Fact]
        public void ValidateChoosesTheNetworkBuiltFromTheFields()
        {
            using (var creator = ShowCreator())
            {
                ValidateAdaline(creator);
                BasicNetwork chosen = creator.ChosenNetwork;
                Assert.Equal(3, chosen.InputCount);
                // Layers 1 and 2 are the hidden layers, in the order of their boxes.
                Assert.Equal(5, chosen.GetLayerNeuronCount(1));
                Assert.Equal(4, chosen.GetLayerNeuronCount(2));
                Assert.Equal(2, chosen.OutputCount);
            }
        }

        [Fact]
        public void SaveWithNoChosenNetworkLogsItAndOpensNoDialog()
        {
            using (var creator = ShowCreator())
            using (var closeDialogs = new Timer { Interval = 500, Enabled = true })
            {
                // A dialog would block the test, so any form opened beside the window is closed.
                closeDialogs.Tick += (s, e) => Application.OpenForms.Cast<Form>().Last().Close();
                Find<ToolStrip>(creator, "toolStrip1").Items["SaveNetworkButton"].PerformClick();
                Assert.Equal("No network to save..", Find<RichTextBox>(creator, "richTextBox1").Text);
            }
        }

        [Fact]
        public void SendToMainHandsTheChosenNetworkOnAndCloses()
        {
            // Not in a using block, since sending closes the form, and closing a form shown with
            // Show disposes it.
            var creator = ShowCreator();
            ValidateAdaline(creator);
            var toolStrip = Find<ToolStrip>(creator, "toolStrip1");
            toolStrip.Items["SendToMainButton"].PerformClick();
            // The network handed on is the chosen object itself, which is what Program.Run reads
            // back after the window closes.
            Assert.NotNull(creator.refnet);
            Assert.Same(creator.ChosenNetwork, creator.refnet);
            Assert.True(creator.IsDisposed);
        }
    }
}
