/*
 * Checks FormPlayList from outside: the tests build PLS, NPL and M3U files in the test directory,
 * pass them to FormMain as arguments or feed them through the Load and Add file dialogs, then read
 * the rows' titles, tick boxes and radio buttons and see which path lands in labelPLS when a radio
 * button is checked or Next and Previous are pressed. Saving is checked in the registry key and in
 * mplayer.dpl after waiting past the half-second save timer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RENVOFEN.Tests
{
    public class PlayListTest : FormsTest
    {
        /// <summary>
        /// An NPL is a version 2 PLS with a CheckedN line per entry; here rows 1 and 3 are ticked
        /// and row 2 is not.
        /// </summary>
        private string ThreeEntryNpl(string name)
        {
            return ListFile(name, "[playlist]",
                "File1=" + Media("a"), "Title1=Alpha", "Length1=", "Checked1=True",
                "File2=" + Media("b"), "Title2=Beta", "Length2=", "Checked2=False",
                "File3=" + Media("c"), "Title3=Gamma", "Length3=", "Checked3=True",
                "NumberOfEntries=3", "Version=2");
        }

        /// <summary>An extended M3U of c.mp3 and a.mp3 titled Charlie and Able.</summary>
        private string ExtendedM3u()
        {
            // Each #EXTINF line gives the title of the path under it, so the rows read Charlie
            // then Able.
            return ListFile("list.m3u", "#EXTM3U", "#EXTINF:00,Charlie", Media("c"), "#EXTINF:00,Able", Media("a"));
        }

        /// <summary>Adds the media files through the Add button's file dialog.</summary>
        private void AddMedia(params string[] names)
        {
            // Each path is quoted and the paths are space-joined, the form a file dialog's name
            // box takes for several files at once.
            AnswerFileDialog(string.Join(" ", names.Select(name => "\"" + Media(name) + "\"")));
            Click(playList, "buttonAdd");
        }

        private void AssertThreeEntryNplIsShown()
        {
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Titles);
            Assert.Equal(new[] { true, false, true }, new[] { Box(0).Checked, Box(1).Checked, Box(2).Checked });
            // Checking a row's radio button makes the playlist hand that row's path to FormMain,
            // where labelPLS shows it.
            Radio(2).Checked = true;
            Assert.Equal(Media("c"), LabelPLS);
        }

        [Fact]
        public void SavedPlaylistFileComesBackWhenTheRegistryHasNone()
        {
            // Written as mplayer.dpl in the working directory; FormsTest has cleared the registry
            // key, so the rows can come only from this file.
            ThreeEntryNpl("mplayer.dpl");

            Start();

            AssertThreeEntryNplIsShown();
        }

        [Fact]
        public void ChangesAreSavedWithinHalfASecondAndClearDeletesTheSavedCopies()
        {
            ThreeEntryNpl("mplayer.dpl");
            Start();

            AddMedia("c");
            // Adding c makes four entries; after the wait the saved key holds them as strings, "4"
            // and File4 with the new path.
            Pump(600);
            Assert.Equal("4", SavedPlayList().GetValue("NumberOfEntries"));
            Assert.Equal(Media("c"), SavedPlayList().GetValue("File4"));

            // Clear must also remove the rows' radio buttons and check boxes, which live as child
            // controls of listBox1, and delete both saved copies.
            Click(playList, "buttonClear");
            Pump(600);
            Assert.Empty(List.Items);
            Assert.Empty(List.Controls);
            Assert.Null(SavedPlayList());
            Assert.False(File.Exists("mplayer.dpl"));
        }

        [Fact]
        public void LoadReplacesTheListWithAnExtendedM3u()
        {
            Start(ThreeEntryPls());

            AnswerFileDialog(ExtendedM3u());
            Click(playList, "buttonLoad");

            Assert.Equal(new[] { "Charlie", "Able" }, Titles);
            Radio(1).Checked = true;
            Assert.Equal(Media("a"), LabelPLS);
        }

        [Fact]
        public void AddAppendsSeveralFilesSorted()
        {
            Start(ThreeEntryPls());

            AddMedia("c", "a");

            // Added files go after the existing rows, a before c though c was typed first, each
            // titled by its file name with extension.
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma", "a.mp3", "c.mp3" }, Titles);
            Radio(4).Checked = true;
            Assert.Equal(Media("c"), LabelPLS);
        }

        [Fact]
        public void UpAndDownMoveTheSelectedEntryWithItsPath()
        {
            Start(ThreeEntryPls());

            // Row 1 up gives Beta, Alpha, Gamma, and row 0 now hands b's path.
            List.SetSelected(1, true);
            Click(playList, "buttonUp");
            Assert.Equal(new[] { "Beta", "Alpha", "Gamma" }, Titles);
            Radio(0).Checked = true;
            Assert.Equal(Media("b"), LabelPLS);

            List.ClearSelected();
            List.SetSelected(1, true);
            Click(playList, "buttonDown");
            Assert.Equal(new[] { "Beta", "Gamma", "Alpha" }, Titles);
            Radio(2).Checked = true;
            Assert.Equal(Media("a"), LabelPLS);

            // Several selected entries move down together; with the last one among them, none moves.
            List.ClearSelected();
            List.SetSelected(0, true);
            List.SetSelected(1, true);
            // Beta and Gamma at rows 0 and 1 each drop one place, which lifts Alpha back to the
            // top.
            Click(playList, "buttonDown");
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Titles);
            List.ClearSelected();
            List.SetSelected(0, true);
            List.SetSelected(2, true);
            Click(playList, "buttonDown");
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, Titles);
            Radio(0).Checked = true;
            Assert.Equal(Media("a"), LabelPLS);

            // A file added twice: the moved entry's path is the one that moves.
            AddMedia("c");
            // Rows are now Alpha, Beta, Gamma, c, then a and c at rows 4 and 5; moving row 5 up
            // swaps those two, so row 5 hands a's path.
            AddMedia("c", "a");
            List.ClearSelected();
            List.SetSelected(5, true);
            Click(playList, "buttonUp");
            Radio(5).Checked = true;
            Assert.Equal(Media("a"), LabelPLS);
        }

        [Fact]
        public void SaveWritesPlsNplAndM3uAndAnUnknownExtensionAsNpl()
        {
            Start(ThreeEntryPls());
            Box(1).Checked = false;
            string message = null;

            // Each pass answers the dialog with a full path; out.txt also needs its message box
            // answered, since the modal box would otherwise hold up the click.
            foreach (string name in new[] { "out.pls", "out.npl", "out.m3u", "out.txt" })
            {
                AnswerFileDialog(Path.Combine(dir, name));
                if (name == "out.txt")
                {
                    AnswerMessageBox(text => message = text);
                }
                Click(playList, "buttonSave");
            }

            string[] pls = File.ReadAllLines("out.pls");
            // PLS keeps row order and titles but writes no ticks though row 2 was unticked; NPL
            // writes them, and M3U puts #EXTINF:00 and the title before each path.
            Assert.Equal(new[] { "[playlist]", "File1=" + Media("a"), "Title1=Alpha", "Length1=" }, pls.Take(4));
            Assert.Equal(new[] { "NumberOfEntries=3", "Version=2" }, pls.Skip(pls.Length - 2));
            Assert.DoesNotContain(pls, line => line.StartsWith("Checked"));
            Assert.Contains("Checked2=False", File.ReadAllLines("out.npl"));
            Assert.Equal(new[] { "#EXTM3U", "#EXTINF:00,Alpha", Media("a") }, File.ReadAllLines("out.m3u").Take(3));
            Assert.Contains("Not known extension", message);
            Assert.Equal(File.ReadAllLines("out.npl"), File.ReadAllLines("out.txt"));
        }

        [Fact]
        public void RepeatAndShuffleToggleAndRepeatWrapsNext()
        {
            Start(ThreeEntryPls());

            // Each toggle shows in the button's FlatStyle, Popup when on and Standard when off.
            Click(playList, "buttonShuffle");
            Assert.Equal(FlatStyle.Popup, Get<Button>(playList, "buttonShuffle").FlatStyle);
            Click(playList, "buttonShuffle");
            Assert.Equal(FlatStyle.Standard, Get<Button>(playList, "buttonShuffle").FlatStyle);

            Click(playList, "buttonRepeat");
            Assert.Equal(FlatStyle.Popup, Get<Button>(playList, "buttonRepeat").FlatStyle);
            Radio(2).Checked = true;
            // With repeat on, Next from the last row wraps to row 0.
            Click(main, "buttonNext");
            Assert.Equal(Media("a"), LabelPLS);
        }

        [Fact]
        public void RadioButtonHandsThePathOrNotCheckedAndTwiceNotCheckedStopsRepeat()
        {
            Start(ThreeEntryPls());
            Click(playList, "buttonRepeat");

            // The first radio button raises one CheckedChanged: "not checked" once.
            Box(0).Checked = false;
            Radio(0).Checked = true;
            Assert.Equal("not checked", LabelPLS);
            Assert.Equal(FlatStyle.Popup, Get<Button>(playList, "buttonRepeat").FlatStyle);

            Radio(1).Checked = true;
            Assert.Equal(Media("b"), LabelPLS);

            // Later ones raise it for the button losing the check too: "not checked" twice.
            Box(2).Checked = false;
            Radio(2).Checked = true;
            // The second "not checked" switches repeat off, so its button falls back to Standard.
            Assert.Equal("not checked", LabelPLS);
            Assert.Equal(FlatStyle.Standard, Get<Button>(playList, "buttonRepeat").FlatStyle);
        }

        [Fact]
        public void LoadCommandReplacesTheListWithoutSavingIt()
        {
            ThreeEntryNpl("mplayer.dpl");
            string m3u = ListFile("list.m3u", Media("c"), Media("b"));
            string saved = File.ReadAllText("mplayer.dpl");

            Start(m3u, ThreeEntryPls());
            Pump(600);

            // The plain M3U rows come first, titled by file name without extension, then the PLS
            // rows; the load command leaves both the registry and mplayer.dpl as they were.
            Assert.Equal(new[] { "c", "b", "Alpha", "Beta", "Gamma" }, Titles);
            Assert.Null(SavedPlayList());
            Assert.Equal(saved, File.ReadAllText("mplayer.dpl"));
        }

        [Fact]
        public void AnExtendedM3uAfterAPlsGivesRowsForItsOwnEntriesOnly()
        {
            Start(ThreeEntryPls(), ExtendedM3u());

            Assert.Equal(new[] { "Alpha", "Beta", "Gamma", "Charlie", "Able" }, Titles);
            // Only the M3U's own two entries get #EXTINF titles, so row 4 is Able and hands a's
            // path.
            Radio(4).Checked = true;
            Assert.Equal(Media("a"), LabelPLS);
        }

        [Fact]
        public void NextWithNowhereToGoEndsTheCommandSoLaterCommandsAndSavesWork()
        {
            Start(ListFile("two.m3u", Media("a"), Media("b")));
            Radio(1).Checked = true;

            // Row 1 is last and repeat is off, so Next stays on b; the row added afterwards must
            // still be saved.
            Click(main, "buttonNext");
            Assert.Equal(Media("b"), LabelPLS);
            AddMedia("c");
            Pump(600);
            Assert.Equal("3", SavedPlayList()?.GetValue("NumberOfEntries"));

            Radio(2).Checked = true;
            Click(playList, "buttonRepeat");
            // On the new last row with repeat on, Next wraps to a.
            Click(main, "buttonNext");
            Assert.Equal(Media("a"), LabelPLS);
        }

        [Fact]
        public void EachFileOfALoadCommandTicksItsOwnRows()
        {
            Start(ThreeEntryNpl("one.npl"), ThreeEntryNpl("two.npl"));

            // Each file's Checked lines apply to its own rows, true, false, true twice, not the
            // first file's ticks over again.
            Assert.Equal(new[] { true, false, true, true, false, true },
                Enumerable.Range(0, 6).Select(row => Box(row).Checked));
        }

        [Fact]
        public void NextAndPreviousAfterTheListWasEmptiedOrReplacedStartFromTheTop()
        {
            Start();
            // Previous on an empty list, before anything is loaded.
            Click(main, "buttonPrevious");
            AnswerFileDialog(ThreeEntryPls());
            Click(playList, "buttonLoad");
            Radio(2).Checked = true;

            AnswerFileDialog(ListFile("two.m3u", Media("a"), Media("b")));
            Click(playList, "buttonLoad");
            // After a load replaces the list, Next lands on row 1, b, as from row 0 and not from
            // the stale row 2; after Clear and adding c and a, sorted to a, c, it again gives row
            // 1, c.
            Click(main, "buttonNext");
            Assert.Equal(Media("b"), LabelPLS);

            Click(playList, "buttonClear");
            AddMedia("c", "a");
            Click(main, "buttonNext");
            Assert.Equal(Media("c"), LabelPLS);
        }

        [Fact]
        public void NoPlaylistAmongTheFilesEmptiesTheList()
        {
            ThreeEntryNpl("mplayer.dpl");

            // A media file alone makes FormMain send "no PLS", and the list is emptied even though
            // mplayer.dpl exists.
            Start(Media("a"));

            Assert.Empty(List.Items);
        }

        [Fact]
        public void SavedPlaylistComesBackFromTheRegistryInOrderWithTitlesAndChecks()
        {
            Start();
            AnswerFileDialog(ThreeEntryNpl("list.npl"));
            Click(playList, "buttonLoad");
            Pump(600);
            // After the save wait the form is closed and list.npl deleted, so the second Start
            // cannot read that file and must bring back the saved rows, titles and ticks.
            main.Close();
            File.Delete("list.npl");

            Start();

            AssertThreeEntryNplIsShown();
        }

        [Fact]
        public void LoadReadsTheChosenFileNotTheSavedList()
        {
            Start();
            AddMedia("c");
            Pump(600);
            // A PLS without Title lines: its rows take the bare file names a and b, and the
            // earlier saved c must not appear.
            string version1 = ListFile("v1.pls", "[playlist]", "File1=" + Media("a"), "File2=" + Media("b"),
                "NumberOfEntries=2");

            AnswerFileDialog(version1);
            Click(playList, "buttonLoad");

            Assert.Equal(new[] { "a", "b" }, Titles);
        }

        [Fact]
        public void RemoveTakesExactlyTheSelectedEntries()
        {
            Start(ThreeEntryPls());
            Radio(2).Checked = true;

            List.SetSelected(0, true);
            List.SetSelected(2, true);
            Click(playList, "buttonRemove");

            Assert.Equal(new[] { "Beta" }, Titles);
            // One row left and two child controls, its radio button and check box.
            Assert.Equal(2, List.Controls.Count);
            // The entry last played is gone.
            Click(main, "buttonNext");
            Radio(0).Checked = true;
            Assert.Equal(Media("b"), LabelPLS);

            // Of a file added twice, one row goes and the other keeps its path.
            AddMedia("c");
            AddMedia("c");
            // Rows are Beta, c, c; removing row 1 leaves row 1 as the second c, still with c's
            // path.
            List.ClearSelected();
            List.SetSelected(1, true);
            Click(playList, "buttonRemove");
            Radio(1).Checked = true;
            Assert.Equal(Media("c"), LabelPLS);
        }

        [Fact]
        public void ShuffleCanPickEveryEntry()
        {
            Start(ListFile("two.m3u", Media("a"), Media("b")));
            Click(playList, "buttonShuffle");
            Radio(0).Checked = true;
            var picked = new System.Collections.Generic.HashSet<string>();

            // Up to 40 Next presses with shuffle on, stopping once both paths have come up.
            for (int n = 0; n < 40 && picked.Count < 2; n++)
            {
                Click(main, "buttonNext");
                picked.Add(LabelPLS);
            }

            Assert.Equal(new[] { Media("a"), Media("b") }, picked.OrderBy(path => path));
        }

        [Fact]
        public void NextStepsOnEachTimeAndTheListIsStillSavedAfterwards()
        {
            Start(ThreeEntryPls());
            Radio(0).Checked = true;

            // From row 0 each Next moves one row: b, then c.
            Click(main, "buttonNext");
            Assert.Equal(Media("b"), LabelPLS);
            Click(main, "buttonNext");
            Assert.Equal(Media("c"), LabelPLS);

            AddMedia("a");
            Pump(600);
            Assert.Equal("4", SavedPlayList().GetValue("NumberOfEntries"));
        }
    }
}
