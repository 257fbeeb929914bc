/*
 * A playlist window built on Windows Forms. Each entry is a list box row with a check box and a
 * radio button drawn over it. Playlists are read from the registry, PLS and M3U, and written as
 * PLS, M3U or the same "[playlist]" text under an .npl name. One entry is spread over
 * listBox1.Items, the child controls of listBox1, and the strings paths, entrys and entryschecked,
 * all kept aligned by row position. Commands arrive as text in label1, and the chosen entry goes
 * back through the owner's "labelPLS" control. Edits mark the list dirty, and a 500 ms timer
 * copies it to HKCU\SOFTWARE\RENVOFEN\PlayList, or to mplayer.dpl when that returns false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENVOFEN.Properties;
using System.IO;//for .pls
using System.Text;
using Microsoft.Win32;


namespace RENVOFEN
{
    /// <summary>
    /// Summary description for FormPlayList.
    /// </summary>
    public class FormPlayList : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRemove;
        /// <summary>
        /// Its Text carries commands that label1_TextChanged handles and then resets, and its Font
        /// is copied to listBox1 whenever a row is created.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Sets colours, turns on the glass frame when desktop composition is on, wires the
        /// handlers, loads the start-up playlist, indexes the row controls and then starts the save
        /// timer.
        /// </summary>
        public FormPlayList()
        {
            InitializeComponent();

            this.BackColor = Color.SteelBlue;

            panelList.BackColor = Color.LightSkyBlue;
            listBox1.BackColor = Color.LightSkyBlue;

            //  Check to see if Desktop Windows Manager is running
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // DwmIsCompositionEnabled exists only from Windows Vista (major version 6) on, so
                // on older systems the call is skipped and isGlassSupported stays false.
                ApisToUse.DwmIsCompositionEnabled(ref isGlassSupported);
            }

            if (isGlassSupported)
            {
                foreach (Button bt in panelButtons.Controls)
                {
                    //this is important to show background image
                    bt.UseCompatibleTextRendering = true;
                }

                // An empty list is painted black and the frame is extended down by the height of
                // panelList, so the empty list shows as glass; listBox1_ControlAdded undoes this
                // when the first row appears.
                listBox1.BackColor = Color.Black;
                panelList.BackColor = Color.Black;
                ApiParameters.Globals.margin.top = panelList.Height;
                ApisToUse.DwmExtendFrameIntoClientArea(this.Handle,ref ApiParameters.Globals.margin);
            }

            Timer TMR1 = new Timer();
            TMR1.Tick += new EventHandler(Timer1_Tick);
            // Ticks on the UI thread every 500 ms, so several edits made close together end in one
            // save.
            TMR1.Interval = 500;//ms

            this.Deactivate += new EventHandler(FormPlayList_Deactivate);//linkit
            this.Activated += new EventHandler(FormPlayList_Activated);//linkit
            panelList.Scroll += new ScrollEventHandler(panelList_Scroll);//linkit
            listBox1.ControlAdded += new ControlEventHandler(listBox1_ControlAdded);//linkit
            listBox1.ControlRemoved += new ControlEventHandler(listBox1_ControlRemoved);//linkit

            // MultiExtended allows Shift and Ctrl selection; remove, up and down act on every
            // selected item.
            listBox1.SelectionMode = SelectionMode.MultiExtended;

            label1.TextChanged += new EventHandler(label1_TextChanged);

            {
                openFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyComputer);
                saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyComputer);
            }

            // readDPLState is still true, so ReadDPL tries the registry first, then mplayer.dpl as
            // PLS, then as M3U. Both outcomes clear the flag: from now on the registry is never
            // read again, and reads outside commands save the list.
            if (ReadDPL("mplayer.dpl"))
            {
                readDPLState = false;
            }
            else
            {
                readDPLState = false;
            }        

            // While readDPLState was true the ControlAdded handler did not index the rows, so it
            // is done here. Each row has two controls, so 6 controls give 3 slots and an empty
            // list gives arrays of length 0.
            rbcollection = new Control[(listBox1.Controls.Count+1)/2];
            cbcollection = new Control[(listBox1.Controls.Count+1)/2];
            {
                int index = 0;

                // CreateLine adds a row's radio button before its check box, and only a check box
                // advances index, so both controls of a row share one index. Controls RB0, CB0,
                // RB1, CB1 give rb[0]=RB0, cb[0]=CB0, rb[1]=RB1, cb[1]=CB1.
                foreach (Control cont in listBox1.Controls)
                {
                    if (cont.Name.StartsWith("RadioButton"))
                    {
                        rbcollection.SetValue(cont,index);
                    }

                    if (cont.Name.StartsWith("CheckBox"))
                    {
                        cbcollection.SetValue(cont,index);
                        index++;
                    }
                }
            }
            TMR1.Start();            
        }

        /// <summary>
        /// Keeps the scroll position so FormPlayList_Activated can restore it when the window comes
        /// back.
        /// </summary>
        private void panelList_Scroll(object sender, ScrollEventArgs e)
        {
            lastScPoint = e.NewValue;
        }

        /// <summary>
        /// Runs the command in label1.Text with readState true, so the timer cannot save while it
        /// runs. Each reset of the text to null raises TextChanged again, and that nested run
        /// matches no command.
        /// </summary>
        private void label1_TextChanged(object sender, EventArgs e)
        {
            readState = true;

            // "next" moves from lastRBplIndex to the following row. At the last row (e.g. index 4
            // of 5), repeat wraps to row 0, and with neither shuffle nor repeat nothing is played.
            if (label1.Text == "next")
            {
                // An empty list has nothing to step to.
                if (rbcollection.Length < 1)
                {
                    label1.Text = null;
                    return;
                }

                // The current row is the default, and it is kept only at the end of the list with
                // shuffle on and repeat off, where the shuffle step below replaces it anyway.
                Control activeRB = rbcollection[lastRBplIndex];

                if (lastRBplIndex<rbcollection.Length-1)
                {
                    activeRB = rbcollection[lastRBplIndex+1];
                }
                else
                {
                    if (repeat && lastRBplIndex==rbcollection.Length-1)
                    {
                        activeRB = rbcollection[0];                        
                    }
                    if (!shuffle && !repeat)
                    {
                        label1.Text = null;
                        return;
                    }
                }

                if (shuffle)
                {
                    System.Random random = new System.Random();
                    // Next has an exclusive upper bound, so the offset lies in
                    // -lastRBplIndex..Length-1-lastRBplIndex and the index in 0..Length-1.
                    // Example: Length 5, lastRBplIndex 2 gives Next(-2,3), an offset of -2..2 and
                    // an index of 0..4.
                    activeRB = rbcollection[lastRBplIndex + 
                        random.Next(-lastRBplIndex,rbcollection.Length-lastRBplIndex)];
                }

                // Setting Checked raises PLSRadioButton_CheckedChanged, which hands the entry to
                // the owner.
                foreach (Control c in rbcollection)
                {
                    RadioButton rb = (RadioButton)c;
                    if (rb == activeRB)
                    {
                        rb.Checked = true;
                        break;
                    }
                }

                label1.Text = null;
            }
            // "previous" never wraps and ignores shuffle and repeat: at row 0 it just clears the
            // command.
            if (label1.Text == "previous")
            {
                Control activeRB = null;
                if (lastRBplIndex>0)
                {
                    activeRB = rbcollection[lastRBplIndex-1];
                }
                else
                {
                    label1.Text = null;
                    return;
                }

                foreach (Control c in rbcollection)
                {
                    RadioButton rb = (RadioButton)c;
                    if (rb == activeRB)
                    {
                        rb.Checked = true;
                    }
                }

                label1.Text = null;
            }

            // Every file goes through ReadDPL, which reads it as PLS, then as M3U.
            if (label1.Text.Contains(tagSplit.ToString()))
            {
                // A file list replaces the current list rather than adding to it.
                clearList();

                // File names are separated by tagSplit with a trailing one trimmed, so
                // "a.pls;b.m3u;" on Windows gives "a.pls" and "b.m3u", and each file's rows follow
                // those of the one before.
                string[] s = label1.Text.TrimEnd(tagSplit).Split(tagSplit);
                foreach (string file in s)
                {
                    // The reader of the file before ended with readState false.
                    readState = true;
                    // readDPLState is already false, so the registry is skipped, and readState is
                    // true, so ReadDPL does not write this list to the registry.
                    ReadDPL(file);
                }
            }

            // "no PLS" only empties the list.
            if (label1.Text == "no PLS")
            {
                clearList();
            }

            readState = false;
            // After start-up the rows a command adds set DPLSaveRequired in listBox1_ControlAdded;
            // clearing it here keeps the timer from saving a list that a command loaded.
            DPLSaveRequired = false;
        }

        /// <summary>
        /// Sends the entry of the checked radio button to the owner: the path when its row's check
        /// box is ticked, otherwise "not checked". It does nothing without an owner, and it sends
        /// nothing when no button is checked.
        /// </summary>
        private void PLSRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (Owner!=null)
            {
                string item = null;

                // The event also fires for a button turning off, so the handler ignores the sender
                // and looks for whichever button is checked now.
                foreach (Control c in rbcollection)
                {
                    RadioButton rb = (RadioButton)c;
                    if (rb != null && rb.Checked == true)
                    {
                        // The number after the prefix is the row number CreateLine gave the
                        // control, e.g. "RadioButton3" gives 3, and it indexes paths directly.
                        int id = int.Parse(rb.Name.Substring("RadioButton".Length));

                        foreach (Control cc in cbcollection)
                        {
                            CheckBox cbox = (CheckBox)cc;
                            // A slot can be empty while a row is half removed, since
                            // ControlRemoved rebuilds the arrays after each of the two controls
                            // goes.
                            if (cbox != null)
                            {
                                int cid = int.Parse(cbox.Name.Substring("CheckBox".Length));
                                if (cid == id)
                                {
                                    if (cbox.Checked)
                                    {
                                        // Takes entry id of paths and drops the number the readers
                                        // appended after numSplit; a path added by buttonAdd has
                                        // no such number and comes back whole.
                                        item = paths.TrimEnd(tagSplit).Split(tagSplit)[id].Split(numSplit)[0];
                                    }
                                    else
                                    {
                                        item = "not checked";
                                    }

                                    // The row becomes the starting point for the next "next" or
                                    // "previous".
                                    lastRBplIndex = id;

                                    break;
                                }
                            }
                        }

                        break;                        
                    }
                }

                if (item != null)
                {
                    // The search covers all nested controls of the owner, so labelPLS may sit
                    // inside any container there.
                    Control[] ctrls = Owner.Controls.Find("labelPLS", true);
                    foreach (Control c in ctrls)
                    {
                        // TextChanged is raised only when the text differs, so a second unchecked
                        // entry first writes "not checked " with a space, then "not checked"
                        // again, and the owner sees a change. This case also turns repeat off and
                        // shows its button as off.
                        if (c.Text == "not checked" && item == "not checked")//controls 
                                                                             //'play after check'
                        {
                            c.Text = "not checked ";// add space
                            repeat = false;
                            buttonRepeat.FlatStyle = FlatStyle.Standard;
                        }

                        c.Text = item;
                    }
                }
            }
        }
        

        private void FormPlayList_Deactivate(object sender, System.EventArgs e)
        {
            // Only the item at SelectedIndex, the first selected one, is deselected.
            if (listBox1.SelectedIndex > -1)
            {
                //deselect selected item when focus leaves listBox
                listBox1.SetSelected(listBox1.SelectedIndex, false);
            }
        }

        private void FormPlayList_Activated(object sender, System.EventArgs e)
        {
            // Puts back the scroll position that panelList_Scroll stored.
            panelList.VerticalScroll.Value = lastScPoint;
        }

        private void listBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!readDPLState)
            {
                DPLSaveRequired = true;
            }

            //deselect selected item when focus leaves listBox
            if (listBox1.SelectedIndex > -1)
            {
                listBox1.SetSelected(listBox1.SelectedIndex, false);
            }
        }

        /// <summary>
        /// After start-up, every removed control marks the list dirty and rebuilds the per-row
        /// arrays from the controls that are left.
        /// </summary>
        private void listBox1_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (!readDPLState)
            {
                DPLSaveRequired = true;
            }

            if (!readDPLState)
            {
                // Between the two removals of one row the count is odd, and the +1 makes room for
                // the lone radio button. Example: 4 controls less CB1 leave 3, so 2 slots hold
                // rb[0], cb[0] and rb[1], and cb[1] stays null.
                rbcollection = new Control[(listBox1.Controls.Count + 1) / 2];
                cbcollection = new Control[(listBox1.Controls.Count + 1) / 2];
                int index = 0;

                if (listBox1.Controls.Count != 0)
                {
                    foreach (Control cont in listBox1.Controls)
                    {
                        if (cont.Name.StartsWith("RadioButton"))
                        {
                            rbcollection.SetValue(cont, index);
                        }

                        if (cont.Name.StartsWith("CheckBox"))
                        {
                            cbcollection.SetValue(cont, index);
                            index++;
                        }
                    }
                }
                else
                {
                    // The last control is gone, so the list goes back to black glass as in the
                    // constructor.
                    if (isGlassSupported)
                    {
                        listBox1.BackColor = Color.Black;
                        panelList.BackColor = Color.Black;
                        ApiParameters.Globals.margin.top = panelList.Height;
                        ApisToUse.DwmExtendFrameIntoClientArea(this.Handle,ref ApiParameters.Globals.margin);
                    }
                }
            }
        }

        /// <summary>
        /// Every added control leaves glass mode (margin 0, light blue), even during the start-up
        /// read. After start-up it also marks the list dirty and rebuilds the per-row arrays.
        /// </summary>
        private void listBox1_ControlAdded(object sender, ControlEventArgs e)
        {
            if (isGlassSupported)
            {
                panelList.BackColor = Color.LightSkyBlue;
                listBox1.BackColor = Color.LightSkyBlue;
                ApiParameters.Globals.margin.top = 0;
                ApisToUse.DwmExtendFrameIntoClientArea(this.Handle,ref ApiParameters.Globals.margin);
            }

            if (!readDPLState)
            {
                DPLSaveRequired = true;

                // When called for a radio button, its check box is not added yet, so the count is
                // odd and rounding up gives the new row a slot.
                rbcollection = new Control[(listBox1.Controls.Count + 1) / 2];
                cbcollection = new Control[(listBox1.Controls.Count + 1) / 2];
                int index = 0;
                foreach (Control cont in listBox1.Controls)
                {
                    if (cont.Name.StartsWith("RadioButton"))
                    {
                        rbcollection.SetValue(cont, index);
                    }

                    if (cont.Name.StartsWith("CheckBox"))
                    {
                        cbcollection.SetValue(cont, index);
                        index++;
                    }
                }
            }
        }

        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            // Saves only when the list is dirty, no read or command is running (readState) and no
            // rows are being built or ticked (nonChecking).
            if (DPLSaveRequired && !readState && nonChecking == true)
            {
                // An empty list makes SaveDPLregistry delete the registry key and return false, so
                // WriteNPL then deletes mplayer.dpl too. The relative name resolves against the
                // current directory.
                if (!SaveDPLregistry())
                {
                    WriteNPL("mplayer.dpl");
                }

                DPLSaveRequired = false;
            }
        }

        /// <summary>
        /// Rebuilds "name=value" lines from the values of HKCU\SOFTWARE\RENVOFEN\PlayList, in the
        /// order SaveDPLregistry wrote them (GetValueNames gives no order), then parses them like a
        /// PLS file.
        /// </summary>
        private bool LoadDPLregistry()
        {
            RegistryKey baseKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\RENVOFEN");
            if (baseKey != null)
            {
                string readValues = null;

                if (baseKey.OpenSubKey("PlayList") != null)
                {
                    RegistryKey playListKey = baseKey.OpenSubKey("PlayList");

                    if (playListKey.ValueCount > 0)
                    {
                        // A missing NumberOfEntries value counts as 0, leaving only the header,
                        // NumberOfEntries and Version names.
                        int entryCount = System.Convert.ToInt32(playListKey.GetValue("NumberOfEntries", 0));
                        string entryNames = "[playlist]" + tagSplit;
                        for (int n = 1; n <= entryCount; n++)
                        {
                            // With 2 entries and ';' as tagSplit, the name list is
                            // "[playlist];File1;Title1;Length1;Checked1;File2;Title2;Length2;Checked2;NumberOfEntries;Version".
                            entryNames = entryNames + "File" + n + tagSplit + "Title" + n + tagSplit
                                + "Length" + n + tagSplit + "Checked" + n + tagSplit;
                        }
                        entryNames = entryNames + "NumberOfEntries" + tagSplit + "Version";

                        foreach (string en in entryNames.Split(tagSplit))
                        {
                            // A missing value adds nothing after "=", so every name still gives
                            // one line.
                            readValues = readValues + en + "=" + playListKey.GetValue(en) + tagSplit;
                        }
                    }

                    string[] splitValues = readValues.Split(tagSplit);

                    readState = true;

                    string oldPaths = paths;
                    string oldEntrys = entrys;
                    entrys = null;
                    paths = null;

                    bool nos_ok = false;
                    int entries = 0;

                    // The first rebuilt line is "[playlist]=", written because SaveDPLregistry
                    // stores the header as a value with an empty string.
                    if (splitValues[0].StartsWith("[playlist]"))
                    {
                        foreach (string s in splitValues)
                        {
                            if (s.StartsWith("File"))
                            {
                                // The value is made of every '='-separated part that does not
                                // start with "File".
                                string[] part0 = s.Split('=');
                                string keyPath = null;
                                foreach (string s0 in part0)
                                {
                                    if (!s0.StartsWith("File"))
                                    {
                                        keyPath = keyPath + s0;
                                    }
                                }

                                if (keyPath != null)
                                {
                                    PathsRead++;

                                    // pathNumber keeps counting across loads because clearList
                                    // does not reset it. Only uniqueness matters, since the
                                    // number is always cut off before use.
                                    paths = paths + keyPath + numSplit + pathNumber + tagSplit;
                                    pathNumber++;
                                }
                            }
                            if (s.StartsWith("Title"))
                            {
                                string[] part0 = s.Split('=');
                                string keyTitle = null;
                                foreach (string s0 in part0)
                                {
                                    if (!s0.StartsWith("Title"))
                                    {
                                        keyTitle = keyTitle + s0;
                                    }
                                }

                                if (keyTitle != null)
                                {
                                    TitlesRead++;

                                    entrys = entrys + keyTitle + tagSplit;
                                    entries++;
                                }
                            }
                            if (s.StartsWith("Checked"))
                            {
                                string[] part0 = s.Split('=');
                                // No ListedLines offset as in ReadPLS: the registry is read only
                                // at start-up, onto an empty list.
                                string no = part0[0].Substring("Checked".Length);
                               
                                // bool.ToString writes "True", so both spellings are accepted.
                                // "Checked2=True" adds "true2", and any other value adds "false2".
                                if (part0[1].StartsWith("true") | part0[1].StartsWith("True"))
                                {
                                    entryschecked = entryschecked+ "true" + no + tagSplit;
                                }
                                else
                                {
                                    entryschecked = entryschecked + "false" + no + tagSplit;
                                }
                            }

                            if (s.StartsWith("NumberOfEntries"))
                            {
                                string[] part0 = s.Split('=');
                                int noe = System.Convert.ToInt32(part0[1]);
                                // A Title count that matches NumberOfEntries makes the titles name
                                // the rows; otherwise rows are named after the file names without
                                // extension. Example: NumberOfEntries=3 with two Title lines uses
                                // the file names.
                                if (entries == noe)
                                {
                                    nos_ok = true;
                                }
                            }
                        }

                        if (!nos_ok)
                        {
                            foreach (string f in paths.TrimEnd(tagSplit).Split(tagSplit))
                            {
                                CreateLine(Path.GetFileNameWithoutExtension(f));
                            }
                            // With the header present the read counts as successful whichever
                            // naming was used.
                            nos_ok = true;
                        }
                        else
                        {
                            foreach (string f in entrys.TrimEnd(tagSplit).Split(tagSplit))
                            {
                                CreateLine(f);
                            }                            
                        }

                        // The new entries go after any earlier ones, just as CreateLine put their
                        // rows after the existing rows. SetEntryChecked then applies the stored
                        // tick states.
                        paths = oldPaths + paths;
                        entrys = oldEntrys + entrys;
                        SetEntryChecked();

                        readState = false;
                        return nos_ok;
                    }
                    else
                    {
                        paths = oldPaths;
                        entrys = oldEntrys;
                        readState = false;
                        return false;
                    }
                }                
            }

            return false;
        }

        /// <summary>
        /// Order of sources: the registry playlist (the default playlist, for the startup load
        /// alone), then the file as PLS, then as M3U. The registry copy is rewritten only outside
        /// a read and after the startup load.
        /// </summary>
        private bool ReadDPL(string filename)
        {
            //registry first reading according to my feelings is more tolerable
            //than files

            // readState is true here only while label1_TextChanged runs a load command, whose list
            // is not saved. The readers end with readState false, so it is taken before they run.
            bool commandRead = readState;

            if (readDPLState && LoadDPLregistry())
            {
                // Inside this branch readDPLState is true, so the registry copy that was just
                // loaded is never written back.
                if (!commandRead && !readDPLState)
                {
                    SaveDPLregistry();
                }

                return true;
            }
            else
            {
                if (ReadPLS(filename))
                {
                    if (!commandRead && !readDPLState)
                    {
                        SaveDPLregistry();//write current playlist to registry
                    }

                    return true;
                }
                else
                {
                    // ReadPLS fails on any file whose first line is not "[playlist]", so such a
                    // file is read as M3U, where every line not starting with '#' becomes a path.
                    bool returnValue = ReadM3U(filename);

                    if (!commandRead && !readDPLState)
                    {
                        // The save runs even when nothing was read; if the list is then empty,
                        // SaveDPLregistry deletes the registry key.
                        SaveDPLregistry();//write current playlist to registry
                    }

                    return returnValue;
                }
            }
        }

        /// <summary>
        /// Reads a "[playlist]" file, as written by WritePLS and WriteNPL, and appends its rows. It
        /// returns false, leaving paths and entrys as they were, when the file is missing or its
        /// first line is not the header.
        /// </summary>
        private bool ReadPLS(string filename)
        {
            if (File.Exists(filename))
            {
                readState = true;

                // Encoding.Default is also what the writers use, so files written here read back
                // the same way.
                string[] alllines = File.ReadAllLines(filename, Encoding.Default);

                string oldPaths = paths;
                string oldEntrys = entrys;
                entrys = null;
                paths = null;

                bool nos_ok = false;
                int entries = 0;

                // An empty file or a missing header leaves the list unchanged and makes ReadDPL
                // try M3U.
                if (alllines.Length > 0 && alllines[0].StartsWith("[playlist]"))
                {
                    foreach (string s in alllines)
                    {
                        if (s.StartsWith("File"))
                        {
                            string[] part0 = s.Split('=');
                            string path = null;
                            foreach (string s0 in part0)
                            {
                                if (!s0.StartsWith("File"))
                                {
                                    path = path + s0;
                                }
                            }

                            if (path != null)
                            {
                                PathsRead++;

                                paths = paths + path + numSplit + pathNumber + tagSplit;
                                pathNumber++;
                            }
                        }
                        if (s.StartsWith("Title"))
                        {
                            string[] part0 = s.Split('=');
                            string title = null;
                            foreach (string s0 in part0)
                            {
                                if (!s0.StartsWith("Title"))
                                {
                                    title = title + s0;
                                }
                            }

                            if (title != null)
                            {
                                TitlesRead++;

                                entrys = entrys + title + tagSplit;
                                entries++;
                            }
                        }

                        if (s.StartsWith("Checked"))
                        {
                            string[] part0 = s.Split('=');
                            // Counted on from the rows listed before this file, as CreateLine
                            // names its rows, so a file read after another ticks its own rows.
                            string no = (int.Parse(part0[0].Substring("Checked".Length)) + ListedLines).ToString();
                            
                            if (part0[1].StartsWith("true") | part0[1].StartsWith("True"))
                            {
                                entryschecked = entryschecked + "true" + no + tagSplit;
                            }
                            else
                            {
                                entryschecked = entryschecked + "false" + no + tagSplit;
                            }
                        }

                        if (s.StartsWith("NumberOfEntries"))
                        {
                            string[] part0 = s.Split('=');
                            int noe = System.Convert.ToInt32(part0[1]);
                            if (entries == noe)
                            {
                                nos_ok = true;
                            }
                        }
                    }

                    //create lines
                    if (!nos_ok)
                    {
                        // Title count and NumberOfEntries differ, so the file names without
                        // extension name the rows, and the read still succeeds.
                        foreach (string f in paths.TrimEnd(tagSplit).Split(tagSplit))
                        {
                            CreateLine(Path.GetFileNameWithoutExtension(f));
                        }
                        nos_ok = true;
                    }
                    else
                    {
                        foreach (string f in entrys.TrimEnd(tagSplit).Split(tagSplit))
                        {                            
                            CreateLine(f);
                        }                        
                    }

                    // New entries follow the earlier ones, and SetEntryChecked ticks the new boxes
                    // by the row numbers computed above.
                    paths = oldPaths + paths;
                    entrys = oldEntrys + entrys;
                    SetEntryChecked();

                    readState = false;
                    return nos_ok;
                }
                else
                {
                    paths = oldPaths;
                    entrys = oldEntrys;
                    readState = false;
                    return false;
                }
            }

            return false;
        }


        //Extinf:(length),title
        //path1
        //#Extinf...
        //path2...
        private bool ReadM3U(string filename)
        {
            if (File.Exists(filename))
            {
                readState = true;

                // A line starting with '#' gives a title made of its comma-separated parts that do
                // not start with '#'. "#EXTINF:00,Song" gives "Song", and "#EXTM3U" gives none.
                // Every other line is a path. Read in the ANSI code page, as WriteM3U writes.
                string[] alllines = File.ReadAllLines(filename, Encoding.Default);

                string oldPaths = paths;
                string oldEntrys = entrys;
                entrys = null;
                paths = null;

                bool nos_ok = false;

                foreach (string s in alllines)
                {
                    if (s.StartsWith("#"))
                    {
                        string title = null;
                        string[] part0 = s.Split(',');
                        foreach (string s0 in part0)
                        {
                            if (!s0.StartsWith("#"))
                            {
                                title = title + s0;
                            }
                        }

                        if (title != null)
                        {
                            entrys = entrys + title + tagSplit;
                        }
                    }
                    else
                    {
                        // Each path gets a unique number after numSplit, which is cut off again
                        // before the path is used.
                        paths = paths + s + numSplit + pathNumber + tagSplit;
                        pathNumber++;
                    }
                }


                //create lines; a file without lines gives none and returns false
                if (entrys == null && paths != null)
                {
                    // With no title lines at all, the rows are named after the file names without
                    // extension.
                    foreach (string f in paths.TrimEnd(tagSplit).Split(tagSplit))
                    {
                        CreateLine(Path.GetFileNameWithoutExtension(f));
                    }
                    nos_ok = true;
                }
                else if (entrys != null)
                {
                    // When titles exist, the rows are named after them.
                    foreach (string f in entrys.TrimEnd(tagSplit).Split(tagSplit))
                    {
                        CreateLine(f);
                    }
                    nos_ok = true;
                }

                paths = oldPaths + paths;
                // M3U holds no tick states, so the new rows keep the ticked boxes CreateLine gives
                // them.
                entrys = oldEntrys + entrys;
                readState = false;
                return nos_ok;
            }
            readState = false;
            return false;
        }

        /// <summary>
        /// Replaces HKCU\SOFTWARE\RENVOFEN\PlayList with the list as PLS-style lines, each
        /// "name=value" stored as one string value. With an empty list it deletes the key and
        /// returns false.
        /// </summary>
        private bool SaveDPLregistry()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE", true);
            RegistryKey NMCkey = rk.CreateSubKey("RENVOFEN");
            if (NMCkey.OpenSubKey("PlayList") != null)
            {
                // The old key is deleted first, so entries from a longer earlier list cannot
                // linger.
                NMCkey.DeleteSubKeyTree("PlayList");
            }

            RegistryKey sk = NMCkey.CreateSubKey("PlayList");

            if (listBox1.Items.Count != 0)
            {
                // Check boxes are taken in control order, one per row; index starts at -1 because
                // it is pre-incremented, so the first box lands in slot 0.
                Control[] checkControls = new Control[(listBox1.Controls.Count + 1) / 2];
                {
                    int index = -1;
                    foreach (Control cont in listBox1.Controls)
                    {
                        if (cont.Name.StartsWith("CheckBox"))
                        {
                            checkControls.SetValue(cont, ++index);
                        }
                    }
                }

                string readitems = "[playlist]" + Environment.NewLine;

                foreach (object o in listBox1.Items)
                {
                    string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);

                    readitems = readitems + "File" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" + splitpath[listBox1.Items.IndexOf(o)].Split(numSplit)[0] + Environment.NewLine;
                    // CreateLine pads each row with eight spaces to leave room for the check box
                    // and radio button, so the title is the text after them. "        Song 3"
                    // gives "Song 3".
                    readitems = readitems + "Title" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" +
                        listBox1.GetItemText(o).
                        Substring(8, listBox1.GetItemText(o).Length - 8) + Environment.NewLine;
                    // No length is known, so Length lines are always empty.
                    readitems = readitems + "Length" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" + Environment.NewLine;

                    CheckBox cbCb = (CheckBox)checkControls[listBox1.Items.IndexOf(o)];
                    readitems = readitems + "Checked" + (listBox1.Items.IndexOf(o)+1)
                        + "=" + cbCb.Checked.ToString() + Environment.NewLine;
                }
                readitems = readitems + "NumberOfEntries=" + listBox1.Items.Count.ToString() + Environment.NewLine;
                readitems = readitems + "Version=2" + Environment.NewLine;

                // Lines are turned into tagSplit-separated pieces; the final newline leaves one
                // empty piece at the end.
                string[] lines = readitems.Replace(Environment.NewLine, tagSplit.ToString()).Split(tagSplit);

                foreach (string s in lines)
                {
                    string[] v = s.Split('=');
                    if (v.Length>1)
                    {
                        // "File1=C:\a.mp3" becomes the value named "File1" with data "C:\a.mp3".
                        sk.SetValue(v[0], v[1]);
                    }
                    else
                    {
                        // A piece without '=' is stored with empty data. This gives the
                        // "[playlist]" name that LoadDPLregistry expects, and the empty last piece
                        // writes the key's unnamed default value.
                        sk.SetValue(v[0], "");
                    }
                }
                if (sk.ValueCount != 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                NMCkey.DeleteSubKeyTree("PlayList");
            }

            return false;
        }

        /// <summary>
        /// Writes the list as PLS-style text with Checked lines, used both for .npl saves and for
        /// mplayer.dpl. An empty list deletes the file instead and still returns true.
        /// </summary>
        private bool WriteNPL(string filename)
        {
            if (listBox1.Items.Count != 0)
            {
                Control[] checkControls = new Control[(listBox1.Controls.Count + 1) / 2];
                {
                    int index = -1;
                    foreach (Control cont in listBox1.Controls)
                    {
                        if (cont.Name.StartsWith("CheckBox"))
                        {
                            checkControls.SetValue(cont, ++index);
                        }
                    }
                }

                string readitems = "[playlist]" + Environment.NewLine;

                foreach (object o in listBox1.Items)
                {
                    string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);

                    readitems = readitems + "File" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" + splitpath[listBox1.Items.IndexOf(o)].Split(numSplit)[0] + Environment.NewLine;
                    readitems = readitems + "Title" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" +
                        listBox1.GetItemText(o).
                        Substring(8, listBox1.GetItemText(o).Length - 8) + Environment.NewLine;
                    readitems = readitems + "Length" +
                        (listBox1.Items.IndexOf(o) + 1) + "=" + Environment.NewLine;

                    CheckBox cbCb = (CheckBox)checkControls[listBox1.Items.IndexOf(o)];
                    // Concatenating the bool writes "True" or "False", which the readers accept.
                    readitems = readitems + "Checked" + (listBox1.Items.IndexOf(o) + 1)
                        + "=" + cbCb.Checked + Environment.NewLine;
                }
                readitems = readitems + "NumberOfEntries=" + listBox1.Items.Count.ToString() + Environment.NewLine;
                readitems = readitems + "Version=2" + Environment.NewLine;

                File.WriteAllText(filename, readitems, System.Text.Encoding.Default);
                if (File.Exists(filename))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                return true;

            }
        }

        /// <summary>
        /// Writes a PLS file with File, Title and Length lines but no tick states. An empty list
        /// still gives a header, NumberOfEntries=0 and Version=2.
        /// </summary>
        private bool WritePLS(string filename)
        {
            string writeItems = "[playlist]" + Environment.NewLine;
            foreach (object o in listBox1.Items)
            {
                string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);

                writeItems = writeItems + "File" +
                    (listBox1.Items.IndexOf(o) + 1) + "=" + splitpath[listBox1.Items.IndexOf(o)].Split(numSplit)[0] + Environment.NewLine;
                writeItems = writeItems + "Title" +
                    (listBox1.Items.IndexOf(o) + 1) + "=" +
                    listBox1.GetItemText(o).
                    Substring(8, listBox1.GetItemText(o).Length - 8) + Environment.NewLine;
                writeItems = writeItems + "Length" +
                    (listBox1.Items.IndexOf(o) + 1) + "=" + Environment.NewLine;

            }
            writeItems = writeItems + "NumberOfEntries=" + listBox1.Items.Count.ToString() + Environment.NewLine;
            writeItems = writeItems + "Version=2" + Environment.NewLine;

            File.WriteAllText(filename, writeItems, System.Text.Encoding.Default);
            if (File.Exists(filename))
            {
                return true;
            }

            return false;
        }
        //Extinf:(length),title
        //path1
        //Extinf...
        //path2...
        private bool WriteM3U(string filename)
        {
            // ReadM3U reads the "#EXTM3U" line as giving no title and "#EXTINF:00,Song" as giving
            // "Song", so a saved list reads back with one title per path.
            string writeItems = "#EXTM3U" + Environment.NewLine;
            foreach (object o in listBox1.Items)
            {
                string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);

                writeItems = writeItems + "#EXTINF:00," + listBox1.GetItemText(o).
                    Substring(8, listBox1.GetItemText(o).Length - 8) + Environment.NewLine;
                writeItems = writeItems + splitpath[listBox1.Items.IndexOf(o)].Split(numSplit)[0] + Environment.NewLine;
            }

            File.WriteAllText(filename, writeItems, Encoding.Default);
            if (File.Exists(filename))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds one row: a list box item padded with eight spaces, plus a 13x13 check box at x 1
        /// and a radio button at x 14 drawn over it at the row's height. Both controls are numbered
        /// with the row index.
        /// </summary>
        private void CreateLine(string entryName)
        {
            // Holds off the timer's save until the row is complete.
            nonChecking = false;
            listBox1.BeginUpdate();

            {
                int positionY;

                // Rows are 13 pixels apart, so the third row (ListedLines 2) is placed at y 26.
                positionY = ListedLines * 13;
            
                RadioButton rb = new RadioButton();
                CheckBox cb = new CheckBox();

                rb.Size = new System.Drawing.Size(13, 13);
                rb.Location = new System.Drawing.Point(14, positionY);
                rb.Margin = new Padding(0);
                rb.Padding = new Padding(0);
                rb.Name = "RadioButton" + ListedLines;
                rb.Visible = true;
                rb.Enabled = true;
                rb.CheckedChanged += new EventHandler(PLSRadioButton_CheckedChanged);


                listBox1.Font = label1.Font;

                // The radio button goes in before the check box; the per-row indexing and
                // buttonRemove depend on this order.
                listBox1.Controls.Add(rb);


                cb.Size = new System.Drawing.Size(13, 13);
                cb.Location = new System.Drawing.Point(1, positionY);
                cb.Margin = new Padding(0);
                cb.Padding = new Padding(0);
                cb.Name = "CheckBox" + ListedLines;
                cb.Visible = true;
                cb.Enabled = true;
                // New rows start ticked; SetEntryChecked may untick them afterwards.
                cb.Checked = true;
                cb.Font = label1.Font;

                
                listBox1.Controls.Add(cb);

                
                // A repeated name gets the 1-based row number added. A second "Song" at row index
                // 2 shows as "Song 3"; only the plain padded text is tested.
                if (listBox1.Items.Contains("        " + entryName))
                {
                    listBox1.Items.Add("        " + entryName + " " + (ListedLines+1));
                }
                else
                {
                    listBox1.Items.Add("        " + entryName);
                }
            
            }

            ListedLines++;

            // The list box grows one row height while it is shorter than all the rows.
            if (listBox1.Height < ListedLines*13)
            {
                listBox1.Height += 13;
            }
            
            listBox1.EndUpdate();
            nonChecking = true;
        }

        /// <summary>
        /// Applies the tokens in entryschecked, "trueN" or "falseN" with N counted from 1, to the
        /// check box named CheckBox(N-1). "false3" unticks CheckBox2.
        /// </summary>
        private void SetEntryChecked()
        {
            if(entrys!=null & entryschecked!=null)
            {
            // Rows are complete here, so the control count is even and half of it is the row
            // count.
            Control[] checkControls = new Control[listBox1.Controls.Count/2];
                {
                    int index = -1;
                    foreach (Control cont in listBox1.Controls)
                    {
                        if (cont.Name.StartsWith("CheckBox"))
                        {
                            checkControls.SetValue(cont, ++index);
                        }
                    }
                }
                // entryschecked is cleared only by clearList, so each call also reapplies the
                // states left by earlier reads.
                nonChecking = false;
                    
                    listBox1.BeginUpdate();
                    {
                        string[] splitStr = entryschecked.TrimEnd(tagSplit).Split(tagSplit);
                        foreach (string s in splitStr)
                        {
                            if (s.StartsWith("true"))
                            {
                                int entryNumber = int.Parse(s.Substring("true".Length));

                                foreach (Control cont in checkControls)
                                {
                                    CheckBox cbox = (CheckBox)cont;
                                    
                                    int boxNumber = int.Parse(cbox.Name.Substring("CheckBox".Length));

                                    if (boxNumber == entryNumber - 1)
                                    {
                                        cbox.CheckState = CheckState.Checked;
                                    }
                                }
                            }
                            if (s.StartsWith("false"))
                            {
                                int entryNumber = int.Parse(s.Substring("false".Length));

                                foreach (Control cont in checkControls)
                                {
                                    CheckBox cbox = (CheckBox)cont;
                                    
                                    int boxNumber = int.Parse(cbox.Name.Substring("CheckBox".Length));

                                    if (boxNumber == entryNumber - 1)
                                    {
                                        cbox.CheckState = CheckState.Unchecked;
                                    }
                                }
                            }
                        }
                        nonChecking = true;
                        listBox1.EndUpdate();
                    }
            }            
        }
        /// <summary>
        /// Adds the chosen files sorted by full path, showing each by its file name with extension.
        /// Their paths get no number suffix, which Split(numSplit)[0] handles.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Title = "Open Media";
            openFileDialog1.FileName = "Any media";
            openFileDialog1.Filter = "All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.Multiselect = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //Get the path of specified file
                string[] names = openFileDialog1.FileNames;
                Array.Sort(names);

                foreach (string s in names)
                {
                    // The path goes in before CreateLine, so paths already holds it when the row's
                    // controls raise ControlAdded.
                    paths = paths + s + tagSplit;
                    CreateLine(Path.GetFileName(s));
                }
            }
        }

        private void buttonRemove_Click(object sender, System.EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                listBox1.BeginUpdate();

                // Mono's enumerator of SelectedIndices throws once the list changes, so the
                // indices are copied first, the last one first so the others stay valid.
                int[] selected = new int[listBox1.SelectedIndices.Count];
                listBox1.SelectedIndices.CopyTo(selected, 0);
                Array.Reverse(selected);

                foreach (int i in selected)
                {
                    // paths is rebuilt without entry i.
                    string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);
                    string final = null;
                    // By position: a file added twice has two equal paths.
                    int n = 0;
                    foreach (string s in splitpath)
                    {
                        if (n++ != i)
                        {
                            final = final + s + tagSplit;
                        }
                    }
                    paths = final;

                    // Controls are always taken from the end, the check box (added second) before
                    // the radio button, so the remaining controls stay named 0 to ListedLines-1 in
                    // order. With 3 rows, RemoveAt(5) and then RemoveAt(4).
                    listBox1.Controls.RemoveAt(ListedLines * 2 - 1);
                    listBox1.Controls.RemoveAt(ListedLines * 2 - 2);
                    listBox1.Items.RemoveAt(i);
                    ListedLines--;
                    // The checked radio button went with the last row: next and previous start
                    // again from the top, as on a new list.
                    if (lastRBplIndex >= ListedLines)
                    {
                        lastRBplIndex = 0;
                    }

                    // The row now at i, or the last row, is selected again; the copied indices are
                    // not affected.
                    if (listBox1.Items.Count>i)
                    {
                        listBox1.SetSelected(i, true);
                    }
                    else if (listBox1.Items.Count>0)
                    {
                        listBox1.SetSelected(listBox1.Items.Count-1, true);
                    }

                    // Shrinks the list box by one row height while it is taller than the rows.
                    if (listBox1.Height>ListedLines*13)
                    {
                        listBox1.Height-=13;
                    }
                }

                listBox1.EndUpdate();
            }
        }

        /// <summary>
        /// Empties every row store and sets the next-row counter and the play position back to 0.
        /// </summary>
        void clearList()
        {
            listBox1.Items.Clear();
            listBox1.Controls.Clear();
            ListedLines = 0;
            paths = null;
            entrys = null;
            entryschecked = null;
            lastRBplIndex = 0;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            clearList();
        }

        private void buttonUp_Click(object sender, System.EventArgs e)
        {
            // The move needs a selection, more than one item and a first selected item below the
            // top.
            if (listBox1.SelectedItem != null && listBox1.Items.Count>1 & listBox1.SelectedIndex>0)
            {
                object[] savetemp = new object[listBox1.SelectedItems.Count];

                {
                    int index=0;
                    // Selected items are taken from the top down, and for each one its path is
                    // swapped with the one above it. With paths a,b,c,d and selIndex 2, n 1 adds c
                    // then b, and n 2 is skipped, giving a,c,b,d.
                    foreach (object o in listBox1.SelectedItems)
                    {
                        savetemp.SetValue(o, index);
                        index++;

                        int selIndex = listBox1.Items.IndexOf(o);
                        
                        string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);
                        string final = null;

                        // By position: a file added twice has two equal paths.
                        int n = 0;
                        foreach (string s in splitpath)
                        {
                            if (n==selIndex-1)
                            {
                                final = final + splitpath[selIndex] + tagSplit;
                                final = final + s + tagSplit;
                            }
                            else if (!(n==selIndex))
                            {
                                final = final + s + tagSplit;
                            }
                            n++;
                        }
                        if (final!=null)
                        {
                            paths = final;
                        }
                    }
                }

                // A copy is inserted one place up, which pushes the original to itemIndex+1, and
                // the original is then removed. An item at 2 ends at 1.
                foreach (object o in savetemp)
                {
                    int itemIndex = listBox1.Items.IndexOf(o);
                    listBox1.Items.Insert(itemIndex - 1, o);
                    listBox1.SetSelected(itemIndex - 1, true);
                    listBox1.Items.RemoveAt(itemIndex + 1);
                }

            }
        }

        private void buttonDown_Click(object sender, System.EventArgs e)
        {
            // The move needs a selection, more than one item and a last selected item above the
            // bottom.
            if (listBox1.SelectedItem != null && listBox1.Items.Count > 1 & listBox1.SelectedIndices[listBox1.SelectedIndices.Count-1] < listBox1.Items.Count-1)
            {
                // The selected item furthest down moves first, so each one moves past a row that
                // is not moving.
                object[] savetemp = new object[listBox1.SelectedItems.Count];
                listBox1.SelectedItems.CopyTo(savetemp, 0);
                Array.Reverse(savetemp);
                {
                    foreach (object o in savetemp)
                    {
                        int selIndex = listBox1.Items.IndexOf(o);
                        
                        string[] splitpath = paths.TrimEnd(tagSplit).Split(tagSplit);
                        string final = null;
                        
                        // By position: a file added twice has two equal paths.
                        int n = 0;
                        // The path at selIndex is swapped with the one below it. With paths
                        // a,b,c,d and selIndex 1, n 1 adds c then b, and n 2 is skipped, giving
                        // a,c,b,d.
                        foreach (string s in splitpath)
                        {
                            if (n == selIndex)
                            {
                                final = final + splitpath[selIndex + 1] + tagSplit;
                                final = final + s + tagSplit;
                            }
                            else if (!(n == selIndex + 1))
                            {
                                final = final + s + tagSplit;
                            }
                            n++;
                        }
                        if (final != null)
                        {
                            paths = final;
                        }
                    }
                }

                foreach (object o in savetemp)
                {
                    int i = listBox1.Items.IndexOf(o);
                    // The item at i is inserted at i+2, past its neighbour at i+1, and the
                    // original at i is removed, leaving it at i+1. Example: 2 goes to 3.
                    listBox1.Items.Insert(i + 2, o);
                    listBox1.SetSelected(i + 2, true);
                    listBox1.Items.RemoveAt(i);
                }

            }
        }

        private void buttonLoad_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.Title = "Open Playlist";
            openFileDialog1.FileName = "Playlist file";
            openFileDialog1.Filter =
                "Supported formats(*.pls,*.npl,*.m3u)|*.pls;*.npl;*.m3u|PLS version 1, or 2 (*.pls)|*.pls|M3U or extended M3U (*.m3u)|*.m3u|Pelmelor's playlist format (*.npl)|*.npl";
            openFileDialog1.FilterIndex = 1;            

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Same reset as clearList.
                listBox1.Items.Clear();
                listBox1.Controls.Clear();
                ListedLines = 0;
                paths = null;
                entrys = null;
                entryschecked = null;
                lastRBplIndex = 0;
                string filename = openFileDialog1.FileName;
                
                // This is not a command read, so ReadDPL writes the loaded list to the registry.
                // An .npl file holds the text WriteNPL writes, so ReadPLS reads it.
                this.ReadDPL(filename);
            }
        }

        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.Title = "Save playlist";
            saveFileDialog1.Filter = 
                "Supported formats(*.pls,*.npl,*.m3u)|*.pls;*.npl;*.m3u|PLS version 1, or 2 (*.pls)|*.pls|M3U or extended M3U (*.m3u)|*.m3u|Pelmelor's playlist format (*.npl)|*.npl";
            // Filter indexes count from 1, so 4 preselects the .npl filter.
            saveFileDialog1.FilterIndex = 4;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog1.FileName;
                string ext = Path.GetExtension(filename);
                // The extension picks the writer, and anything other than pls, npl or m3u is saved
                // as .npl text after a message.
                if (ext.EndsWith("pls"))
                {
                    this.WritePLS(filename);
                }
                if (ext.EndsWith("npl"))
                {
                    this.WriteNPL(filename);
                }
                if (ext.EndsWith("m3u"))
                {
                    this.WriteM3U(filename);
                }
                if (!(ext.EndsWith("pls")|ext.EndsWith("npl")|ext.EndsWith("m3u")))
                {                    
                    MessageBox.Show("Not known extension! Writting .npl (default)");
                    this.WriteNPL(filename);
                }
            }
        }

        private void buttonShuffle_Click(object sender, EventArgs e)
        {
            // The button style doubles as the switch: Popup means on, Standard means off.
            if (buttonShuffle.FlatStyle == FlatStyle.Standard)
            {
                buttonShuffle.FlatStyle = FlatStyle.Popup;
                shuffle = true;
            }
            else
            {
                buttonShuffle.FlatStyle = FlatStyle.Standard;
                shuffle = false;
            }
        }

        private void buttonRepeat_Click(object sender, EventArgs e)
        {
            // Popup means repeat is on; PLSRadioButton_CheckedChanged can also switch it off by
            // setting the style back to Standard.
            if (buttonRepeat.FlatStyle == FlatStyle.Standard)
            {
                buttonRepeat.FlatStyle = FlatStyle.Popup;
                repeat = true;
            }
            else
            {
                buttonRepeat.FlatStyle = FlatStyle.Standard;
                repeat = false;
            }
        }
#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls, taking sizes, texts and positions from the form's resources;
        /// listBox1 and label1 sit inside panelList and the buttons inside panelButtons.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(FormPlayList));
            this.buttonLoad = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panelList = new System.Windows.Forms.Panel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonRepeat = new System.Windows.Forms.Button();
            this.buttonShuffle = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelList.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonLoad
            // 
            resources.ApplyResources(this.buttonLoad, "buttonLoad");
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panelList
            // 
            resources.ApplyResources(this.panelList, "panelList");
            this.panelList.BackColor = System.Drawing.Color.White;
            this.panelList.Controls.Add(this.listBox1);
            this.panelList.Controls.Add(this.label1);
            this.panelList.Name = "panelList";
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Name = "listBox1";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonClear);
            this.panelButtons.Controls.Add(this.buttonRepeat);
            this.panelButtons.Controls.Add(this.buttonShuffle);
            this.panelButtons.Controls.Add(this.buttonUp);
            this.panelButtons.Controls.Add(this.buttonDown);
            this.panelButtons.Controls.Add(this.buttonLoad);
            this.panelButtons.Controls.Add(this.buttonAdd);
            this.panelButtons.Controls.Add(this.buttonRemove);
            this.panelButtons.Controls.Add(this.buttonSave);
            resources.ApplyResources(this.panelButtons, "panelButtons");
            this.panelButtons.Name = "panelButtons";
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonRepeat
            // 
            this.buttonRepeat.BackgroundImage = global::RENVOFEN.Properties.Resources.repeat;
            resources.ApplyResources(this.buttonRepeat, "buttonRepeat");
            this.buttonRepeat.Name = "buttonRepeat";
            this.buttonRepeat.UseVisualStyleBackColor = true;
            this.buttonRepeat.Click += new System.EventHandler(this.buttonRepeat_Click);
            // 
            // buttonShuffle
            // 
            this.buttonShuffle.BackgroundImage = global::RENVOFEN.Properties.Resources.shuffle;
            resources.ApplyResources(this.buttonShuffle, "buttonShuffle");
            this.buttonShuffle.Name = "buttonShuffle";
            this.buttonShuffle.UseVisualStyleBackColor = true;
            this.buttonShuffle.Click += new System.EventHandler(this.buttonShuffle_Click);
            // 
            // buttonUp
            // 
            this.buttonUp.BackgroundImage = global::RENVOFEN.Properties.Resources.upBlackBlue;
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            this.buttonDown.BackgroundImage = global::RENVOFEN.Properties.Resources.downBlackBlue;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormPlayList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPlayList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelList.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// True until the constructor's start-up read ends. While it is true, ReadDPL tries the
        /// registry, and adding or removing controls neither marks the list dirty nor reindexes the
        /// rows.
        /// </summary>
        private bool readDPLState = true;
        /// <summary>
        /// False while CreateLine or SetEntryChecked changes rows; the timer does not save until it
        /// is true again.
        /// </summary>
        private bool nonChecking = true;

        /// <summary>
        /// Path.PathSeparator, ';' on Windows. It ends each entry in paths, entrys and
        /// entryschecked, and separates the file names of a load command and the registry value
        /// names.
        /// </summary>
        private char tagSplit = Path.PathSeparator;//TAG
        /// <summary>
        /// Separates each path in paths from the number a reader appended; everything from it on is
        /// cut off before the path is used.
        /// </summary>
        private char numSplit = '\u206B';//nS

        /// <summary>
        /// The number of rows, which is also the number and y position the next row gets.
        /// </summary>
        private int ListedLines = 0;
        private int PathsRead = 0;
        private int TitlesRead = 0;
        private int pathNumber = 0;
        /// <summary>
        /// The vertical scroll value of panelList, restored when the window is activated.
        /// </summary>
        private int lastScPoint;
        /// <summary>
        /// One path per row in row order, each ended by tagSplit, or null when empty.
        /// </summary>
        private string paths = null;
        /// <summary>
        /// Row titles from the reads, each ended by tagSplit.
        /// </summary>
        private string entrys = null;
        /// <summary>
        /// "trueN" or "falseN" tokens with 1-based row numbers, applied by SetEntryChecked.
        /// </summary>
        private string entryschecked = null;
        /// <summary>
        /// True while a read or a label1 command runs; the timer does not save then, and ReadDPL
        /// does not save a command's list.
        /// </summary>
        private bool readState=false;
        /// <summary>
        /// Set by edits after start-up, cleared after a save and after each label1 command.
        /// </summary>
        private bool DPLSaveRequired = false;
        private bool shuffle = false;
        private bool repeat = false;

#endregion

        private ListBox listBox1;
        /// <summary>
        /// Set from DwmIsCompositionEnabled in the constructor; when true, an empty list shows as
        /// glass.
        /// </summary>
        private bool isGlassSupported = false;
        private Button buttonUp;
        private Button buttonClear;
        private Button buttonRepeat;
        private Button buttonShuffle;

        /// <summary>
        /// Row of the last radio button reported to the owner, where "next" and "previous" start;
        /// clearing the list resets it to 0.
        /// </summary>
        private int lastRBplIndex = 0;

        /// <summary>
        /// Radio buttons by row, sharing each index with cbcollection. After start-up they are
        /// rebuilt whenever a control is added or removed.
        /// </summary>
        private Control[] rbcollection ;
        private Control[] cbcollection ;
    }
}
