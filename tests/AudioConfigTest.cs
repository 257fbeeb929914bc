/*
 * Drives FormAudioConfig through FormMain as a user would: each test opens the window from the
 * Audio button, sets its controls by name and reads back either the string from its non-public
 * CreateOutput or the text Apply writes into labelAudioConf. That label text is the options
 * string, the separator, True or False for auto decode, and sub=Hz:5 when the automatic sub is
 * ticked; opening the window again from it restores the controls.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENVOFEN.Tests
{
    public class AudioConfigTest : FormsTest
    {
        private static readonly char separator = Path.DirectorySeparatorChar;
        private FormAudioConfig audio;

        /// <summary>Opens the audio options from FormMain, given <paramref name="applied"/> as the last applied string.</summary>
        private void OpenAudio(string applied = null)
        {
            Start();
            // Label text set to null reads back empty, which FormMain turns into a null argument
            // for the new window.
            Get<Label>(main, "labelAudioConf").Text = applied;
            Click(main, "buttonAudio");
            // Each click adds a new owned window and OwnedForms also holds the playlist, so Last
            // picks the one just opened.
            audio = main.OwnedForms.OfType<FormAudioConfig>().Last();
        }

        private CheckBox Check(string name)
        {
            return Get<CheckBox>(audio, name);
        }

        private string Output()
        {
            return (string)Call(audio, "CreateOutput");
        }

        [Fact]
        public void OpeningWithAnOptionsStringShowsItAndKeepsTheDelays()
        {
            // Output must give this back unchanged, delays included, while the sub part after the
            // separator shows only in the sub check box and its 80 Hz; Falsesub leaves auto decode
            // unticked.
            string options = "channels=6:6:0:0:1:1:2:2:3:3:4:4:5:5,delay=1:2:3:4:5:0,surround=0,gate,center 4";

            OpenAudio(options + separator + "Falsesub=80:5");

            Assert.StartsWith("5.1", Get<ComboBox>(audio, "comboBoxPreSet").Text);
            Assert.True(Check("checkBoxMatrixDecoder").Checked);
            Assert.True(Check("checkBoxNoiseReduction").Checked);
            Assert.True(Check("checkBoxEmulateCenter").Checked);
            Assert.False(Check("checkBoxAutoDecode").Checked);
            Assert.True(Check("checkBoxAutoEmulateSub").Checked);
            Assert.Equal(80, Get<NumericUpDown>(audio, "numericUpDownSubCutHZ").Value);
            Assert.Equal(options, Output());
        }

        [Fact]
        public void PresetsTickTheSpeakersAndEnableTheirOptions()
        {
            OpenAudio();
            ComboBox preset = Get<ComboBox>(audio, "comboBoxPreSet");
            string[] speakers = { "checkBoxFrontLeft", "checkBoxFrontRight", "checkBoxRearLeft",
                "checkBoxRearRight", "checkBoxCenter", "checkBoxSubWoofer" };

            // Presets 0 to 3 give two speakers, four, a setting that enables the matrix decoder
            // and writes channels=4, and all six; the reroute boxes follow the speakers, CH3 off
            // with two, CH4 on with four and CH6 on with six.
            preset.SelectedIndex = 0;
            Assert.Equal(new[] { true, true, false, false, false, false }, speakers.Select(s => Check(s).Checked));
            Assert.False(Check("checkBoxMatrixDecoder").Enabled);
            Assert.False(Check("checkBoxRerouteCH3").Enabled);

            preset.SelectedIndex = 1;
            Assert.Equal(new[] { true, true, true, true, false, false }, speakers.Select(s => Check(s).Checked));
            Assert.False(Check("checkBoxMatrixDecoder").Enabled);
            Assert.True(Check("checkBoxRerouteCH4").Enabled);

            preset.SelectedIndex = 2;
            Assert.True(Check("checkBoxMatrixDecoder").Enabled);
            Assert.False(Check("checkBoxAutoEmulateSub").Enabled);
            Assert.Contains("channels=4", Output());

            preset.SelectedIndex = 3;
            Assert.True(speakers.All(s => Check(s).Checked));
            Assert.True(Check("checkBoxAutoEmulateSub").Enabled);
            Assert.True(Check("checkBoxRerouteCH6").Enabled);
            Assert.Contains("channels=6", Output());
        }

        [Fact]
        public void EachOptionChangesTheString()
        {
            OpenAudio();
            Get<ComboBox>(audio, "comboBoxPreSet").SelectedIndex = 3;

            Check("checkBoxExtraStereo").Checked = true;
            Get<NumericUpDown>(audio, "numericUpDownLiveEffect").Value = 30;
            Check("checkBoxDealyFrontLeft").Checked = true;
            Get<NumericUpDown>(audio, "numericUpDownFrontLeft").Value = 10;
            Check("checkBoxRerouteCH1").Checked = true;
            Get<ComboBox>(audio, "comboBoxRerouteCH1").SelectedIndex = 1;
            Check("checkBoxMatrixDecoder").Checked = true;
            Check("checkBoxNoiseReduction").Checked = true;
            Check("checkBoxEmulateCenter").Checked = true;

            // Worked values: a live effect of 30 writes extrastereo=3, in tenths as the 2.5 and 25
            // test below shows; a front left delay of 10 fills the first delay slot; rerouting CH1
            // to index 1 turns its pair 0:0 into 0:1; the three ticked boxes add surround=0, gate
            // and center 4 in that order.
            Assert.Equal("extrastereo=3,channels=6:6:0:1:1:1:2:2:3:3:4:4:5:5,delay=10:0:0:0:0:0,surround=0,gate,center 4",
                Output());
        }

        [Fact]
        public void TestShowsTheOptionsString()
        {
            OpenAudio();
            Check("checkBoxNoiseReduction").Checked = true;
            string shown = null;
            AnswerMessageBox(text => shown = text);

            Click(audio, "buttonTest");

            // With no preset chosen the noise gate alone appends ,gate; Contains is used because
            // the read text is every string field of the box joined by |.
            Assert.Contains("channels=0:0:0:0:1:1,gate", shown);
        }

        [Fact]
        public void ApplyWritesTheStringAutoDecodeAndSubIntoTheOwner()
        {
            OpenAudio();
            Get<ComboBox>(audio, "comboBoxPreSet").SelectedIndex = 3;
            Check("checkBoxAutoDecode").Checked = true;
            Check("checkBoxAutoEmulateSub").Checked = true;
            Get<NumericUpDown>(audio, "numericUpDownSubCutHZ").Value = 80;

            Click(audio, "buttonApply");

            // Auto decode ticked writes True and the 80 Hz sub writes sub=80:5, both after the
            // separator and outside the options string.
            Assert.Equal("channels=6:6:0:0:1:1:2:2:3:3:4:4:5:5" + separator + "Truesub=80:5", Get<Label>(main, "labelAudioConf").Text);
        }

        [Fact]
        public void ExtraStereoAndDelaysAreReadWithTheirDecimalPoint()
        {
            string options = "extrastereo=2.5,channels=2:2:0:0:1:1,delay=2.5:0:0:0:0:0";

            // The decimal point is kept both ways: 2.5 ticks extra stereo and sets 25 in the
            // up-down, then writes back as 2.5.
            OpenAudio(options + separator + "False");

            Assert.True(Check("checkBoxExtraStereo").Checked);
            Assert.Equal(25, Get<NumericUpDown>(audio, "numericUpDownLiveEffect").Value);
            Assert.Equal(options, Output());
        }

        [Fact]
        public void ARerouteAppliedComesBackAndOtherChannelsStayOnTheirSpeakers()
        {
            string applied = "channels=6:6:0:1:1:1:2:2:3:3:4:4:5:5" + separator + "False";
            OpenAudio();
            Get<ComboBox>(audio, "comboBoxPreSet").SelectedIndex = 3;
            Check("checkBoxRerouteCH1").Checked = true;
            Get<ComboBox>(audio, "comboBoxRerouteCH1").SelectedIndex = 1;
            Click(audio, "buttonApply");
            Assert.Equal(applied, Get<Label>(main, "labelAudioConf").Text);

            // Reopening from the applied label must tick CH1 again with index 1, and a second
            // Apply must give the same text, the other pairs still n:n.
            Click(main, "buttonAudio");
            audio = main.OwnedForms.OfType<FormAudioConfig>().Last();
            Assert.True(Check("checkBoxRerouteCH1").Checked);
            Assert.Equal(1, Get<ComboBox>(audio, "comboBoxRerouteCH1").SelectedIndex);
            Click(audio, "buttonApply");
            Assert.Equal(applied, Get<Label>(main, "labelAudioConf").Text);
        }

        [Fact]
        public void RoomEditorDistancesInCentimetresGiveTheDelaysInMilliseconds()
        {
            OpenAudio();
            Get<ComboBox>(audio, "comboBoxPreSet").SelectedIndex = 3;

            Get<TabControl>(audio, "tabControl1").SelectedIndex = 1;
            Check("checkBoxAutoDelays").Checked = true;
            Click(audio, "buttonRoomEditor");
            Assert.False(Get<TabControl>(audio, "tabControl1").Visible);
            Assert.True(Get<Panel>(audio, "panel1").Visible);
            Get<NumericUpDown>(audio, "numericUpDownDistanceFrontLeft").Value = 300;
            foreach (string speaker in new[] { "FrontRight", "RearLeft", "RearRight", "Center" })
            {
                Get<NumericUpDown>(audio, "numericUpDownDistance" + speaker).Value = 200;
            }
            Click(audio, "buttonSave");

            Assert.True(Get<TabControl>(audio, "tabControl1").Visible);
            Assert.Equal(0, Get<NumericUpDown>(audio, "numericUpDownFrontLeft").Value);
            // Front left at 300 cm is farthest and gets 0; the others at 200 cm are 100 cm nearer,
            // and centre and the second delay slot read 2.92 ms, which is 1 m at about 343 m/s.
            Assert.Equal(2.92m, decimal.Round(Get<NumericUpDown>(audio, "numericUpDownCenter").Value, 2));
            Assert.StartsWith("channels=6:6:0:0:1:1:2:2:3:3:4:4:5:5,delay=0:2.92", Output());
        }
    }
}
