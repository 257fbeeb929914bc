/*
 * Starts the main form with a playlist file on the command line, then checks that the playlist
 * window is owned, visible and loaded, that navigation buttons move the label between media, and
 * that the audio dialog writes its settings to the main form.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RENVOFEN.Tests
{
    public class StartTest : FormsTest
    {
        [Fact]
        public void PlaylistFileOnTheCommandLineIsLoadedIntoTheOwnedPlaylist()
        {
            Start(ThreeEntryPls(), Media("a"));

            Assert.Same(main, playList.Owner);
            Assert.True(playList.Visible);
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Titles);
        }

        [Fact]
        public void PreviousNextAndAudioDriveTheToolWindows()
        {
            Start(ThreeEntryPls());

            Click(main, "buttonNext");
            Assert.Equal(Media("b"), LabelPLS);
            Click(main, "buttonPrevious");
            Assert.Equal(Media("a"), LabelPLS);

            Click(main, "buttonAudio");
            // The dialog is found by its position among main's owned forms, after the playlist
            // window.
            FormAudioConfig audio = (FormAudioConfig)main.OwnedForms[1];
            Get<CheckBox>(audio, "checkBoxNoiseReduction").Checked = true;
            Click(audio, "buttonApply");
            // The separator is taken from Path so the expected text matches on every platform.
            Assert.Equal("channels=0:0:0:0:1:1,gate" + Path.DirectorySeparatorChar + "False",
                Get<Label>(main, "labelAudioConf").Text);

            Click(main, "buttonAudio");
            // Index 2 is a second, new dialog; its checked box shows the applied setting carried
            // over.
            Assert.True(Get<CheckBox>(main.OwnedForms[2], "checkBoxNoiseReduction").Checked);
        }
    }
}
