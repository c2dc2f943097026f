/*
 * Loads a comma-separated car group file into one list per group, lets the user add and delete
 * cars in the chosen group, and writes the lists back to the same file. On load the file path
 * comes from a stored Visual Basic setting or, failing that, from a folder dialog that loops until
 * the folder holds data//cargrp.dat. Each line is then passed to get_group, which sorts its
 * entries into a list by the tag after '#'. The grplst index picks the list in every handler, and
 * carlst mirrors that list index for index, which delete relies on. save() rebuilds the whole file
 * from the head text, the lists and the apf text, and ischanged decides whether closing asks to
 * save.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace Gta_Sa_Gangcars
{
    public class Form1:Form
    {
        /// <summary>
        /// Stream objects reassigned by load, save and restore; each of these operations creates
        /// and closes its own, so nothing stays open between them.
        /// </summary>
        System.IO.FileStream fs;
        System.IO.StreamReader sr;
        System.IO.StreamWriter sw;
        /// <summary>
        /// Set by add and delete and cleared by a save; FormClosing checks it to decide whether to
        /// offer saving.
        /// </summary>
        bool ischanged;
        /// <summary>
        /// Full path of the data file, read from the stored setting or built from the chosen folder
        /// in Form1_Load, and reused by save and restore.
        /// </summary>
        String filepath;
        /// <summary>
        /// Incremented once for every line read in Form1_Load, whether or not the line matched a
        /// tag.
        /// </summary>
        Int32 lineCount;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Its SelectedIndex, 0 to 25, picks the group list that every handler reads or changes.
        /// </summary>
        private System.Windows.Forms.ComboBox grplst;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Shows the selected group's entries in the same order as that group's list, so its
        /// indexes double as list indexes.
        /// </summary>
        private System.Windows.Forms.ListBox carlst;
        private System.Windows.Forms.Button delcar;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Car name picker; Add is enabled only while its text equals one of its items.
        /// </summary>
        private System.Windows.Forms.ComboBox ch_car;
        private System.Windows.Forms.Button addcar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tRToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eNToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// save() writes head.Text first, before the WORKERS line.
        /// </summary>
        private System.Windows.Forms.TextBox head;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The restore menu item writes org.Text whole over the data file.
        /// </summary>
        private System.Windows.Forms.TextBox org;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// save() writes apf.Text between the PARKFOLK and CRIMINALS lines.
        /// </summary>
        private System.Windows.Forms.TextBox apf;
        private IContainer components = null;
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Add is enabled only when the text is non-empty and exactly matches one of ch_car's
        /// items. IndexOf compares with string equality, so typing 'admiral' leaves Add disabled
        /// while 'Admiral' enables it. The window title also echoes the text on every change.
        /// </summary>
        private void ch_car_TextChanged(object sender, EventArgs e) { if (ch_car.Text != "" && ch_car.Items.IndexOf(ch_car.Text) != -1) addcar.Enabled=true; else addcar.Enabled=false;this.Text=ch_car.Text; }
        /// <summary>
        /// Runs once as the form loads: it resolves the data file path, then parses the file line
        /// by line into the group lists. ischanged starts false because nothing has been edited
        /// yet.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) 
        {
            ischanged = false;
            // 'not found' is the default returned when no setting was stored; a stored path whose
            // file no longer exists takes the same dialog path.
            filepath = Interaction.GetSetting("GtaSaCarGroup", "settings", "filepath","not found");
            if (filepath == "not found" || !File.Exists(filepath))
            {
                FolderBrowserDialog FBD = new FolderBrowserDialog();
                FBD.Description = "Please Select Your GTA Sa Folder";
                FBD.ShowNewFolderButton = false;
                // Loops until the chosen folder holds the data file. A folder without it re-shows
                // the dialog through continue. Cancel exits the application and returns, so none
                // of the reading below runs. A good folder saves the path and reaches break.
                while (true)
                {
                    // Brings the form forward before each dialog so the prompt appears over it.
                    BringToFront();
                    if (FBD.ShowDialog() == DialogResult.OK)
                    {
                        if (File.Exists(FBD.SelectedPath + @"//data//cargrp.dat"))
                        {
                            // Storing the path lets later runs skip the dialog; the same string
                            // goes into filepath for reading now and saving later.
                            Interaction.SaveSetting("GtaSaCarGroup", "settings", "filepath", FBD.SelectedPath + @"//data//cargrp.dat");
                            filepath = FBD.SelectedPath + @"//data//cargrp.dat";

                        }
                        else
                            continue;
                    }
                    else { Application.Exit(); return; }
                    break;

                }
                
            }
            // Opened read-only; save() and restore reopen the file with FileMode.Create when they
            // write.
            fs = new System.IO.FileStream(filepath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            this.sr = new System.IO.StreamReader(fs);
            String line;
            try
            {
                // Lines go to get_group in file order, and every line is passed on, including
                // blank and comment lines.
                while ((line = sr.ReadLine()) != null)
                { this.lineCount++; get_group(line); }
            }
            finally
            {
                // Closed in finally so an exception while parsing still releases the file; Dispose
                // can safely run twice, so closing the reader after its stream raises nothing.
                fs.Close();
                sr.Close();
            }
            
        }
        /// <summary>
        /// One ArrayList of string entries per population group, in the order of grplst's first
        /// fourteen items (indices 0 to 13). Entries keep the spacing they had in the file, such as
        /// a leading space after a comma.
        /// </summary>
        private ArrayList workers = new ArrayList();
        private ArrayList business = new ArrayList();
        private ArrayList clubbers = new ArrayList();
        private ArrayList farmers = new ArrayList();
        private ArrayList beachfolk = new ArrayList();
        private ArrayList parkfolk = new ArrayList();
        private ArrayList criminals = new ArrayList();
        private ArrayList golfers = new ArrayList();
        private ArrayList servants = new ArrayList();
        private ArrayList aircrew = new ArrayList();
        private ArrayList entertainers = new ArrayList();
        private ArrayList townfact = new ArrayList();
        private ArrayList desertfolk = new ArrayList();
        private ArrayList aircrunwy = new ArrayList();

        /// <summary>
        /// Gang lists, matching grplst indices 14 to 21 in this order.
        /// </summary>
        private ArrayList ballas = new ArrayList();
        private ArrayList grove = new ArrayList();
        private ArrayList vagos = new ArrayList();
        private ArrayList rifa = new ArrayList();
        private ArrayList danang = new ArrayList();
        private ArrayList italmaf = new ArrayList();
        private ArrayList triads = new ArrayList();
        private ArrayList aztecas = new ArrayList();

        /// <summary>
        /// Cheat lists, matching grplst indices 22 to 25; reading the cht_funhouse line also sets
        /// off the end-of-load trim in get_group.
        /// </summary>
        private ArrayList cht_shit = new ArrayList();
        private ArrayList cht_fst = new ArrayList();
        private ArrayList cht_ninja = new ArrayList();
        private ArrayList cht_funhouse = new ArrayList();
        /// <summary>
        /// Tests the line against every tag independently. On a match it takes the text before the
        /// first '#', splits it on commas and appends the pieces to that tag's list. A line with no
        /// known tag adds nothing. Because it appends, a tag that appears on two lines merges both
        /// lines into one list.
        /// </summary>
        public void get_group(String line)
        {
            String[] splitted;
            // Example: 'admiral, bobcat  # POPCYCLE_GROUP_WORKERS' splits on '#' into 'admiral,
            // bobcat  ' and the tag, then on ',' into 'admiral' and ' bobcat  '. A line with only
            // spaces before its tag yields one entry made of those spaces.
            if (line.IndexOf("# POPCYCLE_GROUP_WORKERS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                workers.AddRange(splitted[0].Split(Convert.ToChar(",")));
                // TrimToSize only releases the list's spare capacity; the strings are left as they
                // are.
                workers.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_BUSINESS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                business.AddRange(splitted[0].Split(Convert.ToChar(",")));
                business.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_CLUBBERS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                clubbers.AddRange(splitted[0].Split(Convert.ToChar(",")));
                clubbers.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_FARMERS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                farmers.AddRange(splitted[0].Split(Convert.ToChar(",")));
                farmers.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_BEACHFOLK") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                beachfolk.AddRange(splitted[0].Split(Convert.ToChar(",")));
                beachfolk.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_PARKFOLK") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                parkfolk.AddRange(splitted[0].Split(Convert.ToChar(",")));
                parkfolk.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_CRIMINALS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                criminals.AddRange(splitted[0].Split(Convert.ToChar(",")));
                criminals.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_GOLFERS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                golfers.AddRange(splitted[0].Split(Convert.ToChar(",")));
                golfers.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_SERVANTS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                servants.AddRange(splitted[0].Split(Convert.ToChar(",")));
                servants.TrimToSize();
            }
            // The second test is needed because '# POPCYCLE_GROUP_AIRCREW' is a prefix of '#
            // POPCYCLE_GROUP_AIRCREW_RUNWAY'; without it a runway line would fill both aircrew and
            // aircrunwy.
            if (line.IndexOf("# POPCYCLE_GROUP_AIRCREW") != -1 && line.IndexOf("# POPCYCLE_GROUP_AIRCREW_RUNWAY") == -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                aircrew.AddRange(splitted[0].Split(Convert.ToChar(",")));
                aircrew.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_ENTERTAINERS") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                entertainers.AddRange(splitted[0].Split(Convert.ToChar(",")));
                entertainers.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_OUT_OF_TOWN_FACTORY") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                townfact.AddRange(splitted[0].Split(Convert.ToChar(",")));
                townfact.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_DESERT_FOLK") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                desertfolk.AddRange(splitted[0].Split(Convert.ToChar(",")));
                desertfolk.TrimToSize();
            }
            if (line.IndexOf("# POPCYCLE_GROUP_AIRCREW_RUNWAY") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                aircrunwy.AddRange(splitted[0].Split(Convert.ToChar(",")));
                aircrunwy.TrimToSize();
            }
            // Gang and cheat tags are matched as whole literal text, including spacing and
            // parentheses, so a line written as '# Gang 1 (BALLAS-BLACK)' matches no tag.
            if (line.IndexOf("# Gang 1 (BALLAS - BLACK)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                ballas.AddRange(splitted[0].Split(Convert.ToChar(",")));
                ballas.TrimToSize();
            }
            if (line.IndexOf("# Gang 2 (FAMILIES - PLAYER - BLACK)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                grove.AddRange(splitted[0].Split(Convert.ToChar(",")));
                grove.TrimToSize();
            }
            if (line.IndexOf("# Gang 3 (LSV - MEX)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                vagos.AddRange(splitted[0].Split(Convert.ToChar(",")));
                vagos.TrimToSize();
            }
            if (line.IndexOf("# Gang 4 (SFR - MEX)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                rifa.AddRange(splitted[0].Split(Convert.ToChar(",")));
                rifa.TrimToSize();
            }
            if (line.IndexOf("# Gang 5 (DNB - VIETS)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                danang.AddRange(splitted[0].Split(Convert.ToChar(",")));
                danang.TrimToSize();
            }
            if (line.IndexOf("# Gang 6 (ITALIAN MAFIA)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                italmaf.AddRange(splitted[0].Split(Convert.ToChar(",")));
                italmaf.TrimToSize();
            }
            if (line.IndexOf("# Gang 7 (TRIAD)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                triads.AddRange(splitted[0].Split(Convert.ToChar(",")));
                triads.TrimToSize();
            }
            if (line.IndexOf("# Gang 8 (VLA - MEX)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                aztecas.AddRange(splitted[0].Split(Convert.ToChar(",")));
                aztecas.TrimToSize();
            }
            if (line.IndexOf("# Cheat1 (shit cars)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                cht_shit.AddRange(splitted[0].Split(Convert.ToChar(",")));
                cht_shit.TrimToSize();
            }
            if (line.IndexOf("# Cheat2 (fast cars)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                cht_fst.AddRange(splitted[0].Split(Convert.ToChar(",")));
                cht_fst.TrimToSize();
            }
            if (line.IndexOf("# Cheat3 (ninja)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                cht_ninja.AddRange(splitted[0].Split(Convert.ToChar(",")));
                cht_ninja.TrimToSize();
            }
            if (line.IndexOf("# Cheat4 (funhouse)") != -1)
            {
                splitted = line.Split(Convert.ToChar("#"));
                cht_funhouse.AddRange(splitted[0].Split(Convert.ToChar(",")));
                cht_funhouse.TrimToSize();

                // The funhouse line is the only place the last entry of each group gets trimmed.
                // So the trim assumes every other group line has already been read, and the
                // whitespace before its '#' is still attached to its last entry. A group whose line
                // is missing, as save() leaves it once the group is empty, is skipped. Example:
                // "admiral, bobcat,clover   # POPCYCLE_GROUP_WORKERS" loads as "admiral", "
                // bobcat", "clover   ", and this step turns the last one into "clover". save()
                // writes entries back verbatim, so without this the padding would build up before
                // each tag on every save.
                if (workers.Count > 0) workers[workers.Count - 1] = workers[workers.Count - 1].ToString().Trim();
                if (business.Count > 0) business[business.Count - 1] = business[business.Count - 1].ToString().Trim();
                if (clubbers.Count > 0) clubbers[clubbers.Count - 1] = clubbers[clubbers.Count - 1].ToString().Trim();
                if (farmers.Count > 0) farmers[farmers.Count - 1] = farmers[farmers.Count - 1].ToString().Trim();
                if (beachfolk.Count > 0) beachfolk[beachfolk.Count - 1] = beachfolk[beachfolk.Count - 1].ToString().Trim();
                if (parkfolk.Count > 0) parkfolk[parkfolk.Count - 1] = parkfolk[parkfolk.Count - 1].ToString().Trim();
                if (criminals.Count > 0) criminals[criminals.Count-1]=criminals[criminals.Count-1].ToString().Trim();
                if (golfers.Count > 0) golfers[golfers.Count - 1] = golfers[golfers.Count - 1].ToString().Trim();
                if (servants.Count > 0) servants[servants.Count - 1] = servants[servants.Count - 1].ToString().Trim();
                if (aircrew.Count > 0) aircrew[aircrew.Count - 1] = aircrew[aircrew.Count - 1].ToString().Trim();
                if (entertainers.Count > 0) entertainers[entertainers.Count - 1] = entertainers[entertainers.Count - 1].ToString().Trim();
                if (townfact.Count > 0) townfact[townfact.Count - 1] = townfact[townfact.Count - 1].ToString().Trim();
                if (desertfolk.Count > 0) desertfolk[desertfolk.Count - 1] = desertfolk[desertfolk.Count - 1].ToString().Trim();
                if (aircrunwy.Count > 0) aircrunwy[aircrunwy.Count - 1] = aircrunwy[aircrunwy.Count - 1].ToString().Trim();
                if (ballas.Count > 0) ballas[ballas.Count - 1] = ballas[ballas.Count - 1].ToString().Trim();
                if (grove.Count > 0) grove[grove.Count - 1] = grove[grove.Count - 1].ToString().Trim();
                if (vagos.Count > 0) vagos[vagos.Count - 1] = vagos[vagos.Count - 1].ToString().Trim();
                if (rifa.Count > 0) rifa[rifa.Count - 1] = rifa[rifa.Count - 1].ToString().Trim();
                if (danang.Count > 0) danang[danang.Count - 1] = danang[danang.Count - 1].ToString().Trim();
                if (italmaf.Count > 0) italmaf[italmaf.Count - 1] = italmaf[italmaf.Count - 1].ToString().Trim();

                if (triads.Count > 0) triads[triads.Count - 1] = triads[triads.Count - 1].ToString().Trim();
                if (aztecas.Count > 0) aztecas[aztecas.Count - 1] = aztecas[aztecas.Count - 1].ToString().Trim();
                if (cht_shit.Count > 0) cht_shit[cht_shit.Count - 1] = cht_shit[cht_shit.Count - 1].ToString().Trim();
                if (cht_fst.Count > 0) cht_fst[cht_fst.Count - 1] = cht_fst[cht_fst.Count - 1].ToString().Trim();
                if (cht_ninja.Count > 0) cht_ninja[cht_ninja.Count - 1] = cht_ninja[cht_ninja.Count - 1].ToString().Trim();
                // No Count test is needed here: Split always returns at least one element, so the
                // AddRange just above left cht_funhouse with at least one entry.
                cht_funhouse[cht_funhouse.Count - 1] = cht_funhouse[cht_funhouse.Count - 1].ToString().Trim();
            }
        }
        /// <summary>
        /// Refills carlst from the list chosen by grplst's index and trims each entry only for
        /// display, leaving the stored strings with their spacing. One item is added per entry, in
        /// order, so carlst index i always names list entry i. ch_car starts disabled and is
        /// enabled here, so adding becomes possible only after a group is picked.
        /// </summary>
        private void grplst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps the previous group's cars out of the view.
            carlst.Items.Clear();
            ch_car.Enabled = true;
            int i;
            if (grplst.SelectedIndex == 0)
            {
                for (i=0 ;i < workers.Count; i++) { carlst.Items.Add(workers[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 1)
            {
                for (i=0 ;i < business.Count; i++) { carlst.Items.Add(business[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 2)
            {
                for (i=0 ;i < clubbers.Count; i++) { carlst.Items.Add(clubbers[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 3)
            {
                for (i=0 ;i < farmers.Count; i++) { carlst.Items.Add(farmers[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 4)
            {
                for (i=0 ;i < beachfolk.Count; i++) { carlst.Items.Add(beachfolk[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 5)
            {
                for (i=0 ;i < parkfolk.Count; i++) { carlst.Items.Add(parkfolk[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 6)
            {
                for (i = 0; i < criminals.Count; i++) { carlst.Items.Add(criminals[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 7)
            {
                for (i = 0; i < golfers.Count; i++) { carlst.Items.Add(golfers[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 8)
            {
                for (i = 0; i < servants.Count; i++) { carlst.Items.Add(servants[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 9)
            {
                for (i = 0; i < aircrew.Count; i++) { carlst.Items.Add(aircrew[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 10)
            {
                for (i = 0; i < entertainers.Count; i++) { carlst.Items.Add(entertainers[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 11)
            {
                for (i = 0; i < townfact.Count; i++) { carlst.Items.Add(townfact[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 12)
            {
                for (i = 0; i < desertfolk.Count; i++) { carlst.Items.Add(desertfolk[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 13)
            {
                for (i = 0; i < aircrunwy.Count; i++) { carlst.Items.Add(aircrunwy[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 14)
            {
                for (i = 0; i < ballas.Count; i++) { carlst.Items.Add(ballas[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 15)
            {
                for (i = 0; i < grove.Count; i++) { carlst.Items.Add(grove[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 16)
            {
                for (i = 0; i < vagos.Count; i++) { carlst.Items.Add(vagos[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 17)
            {
                for (i = 0; i < rifa.Count; i++) { carlst.Items.Add(rifa[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 18)
            {
                for (i = 0; i < danang.Count; i++) { carlst.Items.Add(danang[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 19)
            {
                for (i = 0; i < italmaf.Count; i++) { carlst.Items.Add(italmaf[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 20)
            {
                for (i = 0; i < triads.Count; i++) { carlst.Items.Add(triads[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 21)
            {
                for (i = 0; i < aztecas.Count; i++) { carlst.Items.Add(aztecas[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 22)
            {
                for (i = 0; i < cht_shit.Count; i++) { carlst.Items.Add(cht_shit[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 23)
            {
                for (i = 0; i < cht_fst.Count; i++) { carlst.Items.Add(cht_fst[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 24)
            {
                for (i = 0; i < cht_ninja.Count; i++) { carlst.Items.Add(cht_ninja[i].ToString().Trim()); }

            }
            if (grplst.SelectedIndex == 25)
            {
                for (i = 0; i < cht_funhouse.Count; i++) { carlst.Items.Add(cht_funhouse[i].ToString().Trim()); }

            }


        }
        /// <summary>
        /// Adds the chosen car in lower case to both carlst and the current group's list, so the
        /// two stay aligned index for index. The duplicate test looks up the lower-cased text among
        /// carlst's trimmed display items. For example, with 'bobcat' shown, choosing 'Bobcat' is
        /// reported as already listed.
        /// </summary>
        private void addcar_Click(object sender, EventArgs e)
        {           
                if (carlst.Items.IndexOf(ch_car.Text.ToLower()) != -1) { MessageBox.Show("This Car Already In List", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                else
                {
                    
                    // Marks unsaved changes so that closing will offer to save.
                    ischanged = true;
                    // Each branch appends to the end of both the view and the list, using the same
                    // index-to-list mapping as grplst_SelectedIndexChanged.
                    if (grplst.SelectedIndex == 0) { carlst.Items.Add(ch_car.Text.ToLower()); workers.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 1) { carlst.Items.Add(ch_car.Text.ToLower()); business.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 2) { carlst.Items.Add(ch_car.Text.ToLower()); clubbers.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 3) { carlst.Items.Add(ch_car.Text.ToLower()); farmers.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 4) { carlst.Items.Add(ch_car.Text.ToLower()); beachfolk.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 5) { carlst.Items.Add(ch_car.Text.ToLower()); parkfolk.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 6) { carlst.Items.Add(ch_car.Text.ToLower()); criminals.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 7) { carlst.Items.Add(ch_car.Text.ToLower()); golfers.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 8) { carlst.Items.Add(ch_car.Text.ToLower()); servants.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 9) { carlst.Items.Add(ch_car.Text.ToLower()); aircrew.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 10) { carlst.Items.Add(ch_car.Text.ToLower()); entertainers.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 11) { carlst.Items.Add(ch_car.Text.ToLower()); townfact.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 12) { carlst.Items.Add(ch_car.Text.ToLower()); desertfolk.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 13) { carlst.Items.Add(ch_car.Text.ToLower()); aircrunwy.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 14) { carlst.Items.Add(ch_car.Text.ToLower()); ballas.Add(ch_car.Text.ToLower()); }
                    // The view gets the trimmed text and the list the untrimmed text. Add is only
                    // enabled for an exact ch_car item, and those items carry no outer spaces, so
                    // both strings come out equal.
                    if (grplst.SelectedIndex == 15) { carlst.Items.Add(ch_car.Text.ToLower().Trim()); grove.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 16) { carlst.Items.Add(ch_car.Text.ToLower()); vagos.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 17) { carlst.Items.Add(ch_car.Text.ToLower()); rifa.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 18) { carlst.Items.Add(ch_car.Text.ToLower()); danang.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 19) { carlst.Items.Add(ch_car.Text.ToLower()); italmaf.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 20) { carlst.Items.Add(ch_car.Text.ToLower()); triads.Add(ch_car.Text.ToLower()); }

                    if (grplst.SelectedIndex == 21) { carlst.Items.Add(ch_car.Text.ToLower()); aztecas.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 22) { carlst.Items.Add(ch_car.Text.ToLower()); cht_shit.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 23) { carlst.Items.Add(ch_car.Text.ToLower()); cht_fst.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 24) { carlst.Items.Add(ch_car.Text.ToLower()); cht_ninja.Add(ch_car.Text.ToLower()); }
                    if (grplst.SelectedIndex == 25) { carlst.Items.Add(ch_car.Text.ToLower()); cht_funhouse.Add(ch_car.Text.ToLower()); }



                }
            
        }
        /// <summary>
        /// Passes a fixed string to Process.Start, which asks the shell to open it.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("www.author-blog.example");
        }
        /// <summary>
        /// Removes the selected car from the current group's list at carlst's selected index, which
        /// relies on carlst mirroring the list index for index. Does nothing when no car is
        /// selected.
        /// </summary>
        private void delcar_Click(object sender, EventArgs e)
        {
            if (carlst.SelectedIndex != -1)
            {
                ischanged = true;
                // The list is updated before carlst because removing the carlst item changes
                // SelectedIndex.
                if (grplst.SelectedIndex == 0) { workers.RemoveAt(carlst.SelectedIndex); workers.TrimToSize(); }
                if (grplst.SelectedIndex == 1) { business.RemoveAt(carlst.SelectedIndex); business.TrimToSize(); }
                if (grplst.SelectedIndex == 2) { clubbers.RemoveAt(carlst.SelectedIndex); clubbers.TrimToSize(); }
                if (grplst.SelectedIndex == 3) { farmers.RemoveAt(carlst.SelectedIndex); farmers.TrimToSize(); }
                if (grplst.SelectedIndex == 4) { beachfolk.RemoveAt(carlst.SelectedIndex); beachfolk.TrimToSize(); }
                if (grplst.SelectedIndex == 5) { parkfolk.RemoveAt(carlst.SelectedIndex); parkfolk.TrimToSize(); }
                if (grplst.SelectedIndex == 6) { criminals.RemoveAt(carlst.SelectedIndex); criminals.TrimToSize(); }
                if (grplst.SelectedIndex == 7) { golfers.RemoveAt(carlst.SelectedIndex); golfers.TrimToSize(); }
                if (grplst.SelectedIndex == 8) { servants.RemoveAt(carlst.SelectedIndex); servants.TrimToSize(); }
                if (grplst.SelectedIndex == 9) { aircrew.RemoveAt(carlst.SelectedIndex); aircrew.TrimToSize(); }

                if (grplst.SelectedIndex == 10) { entertainers.RemoveAt(carlst.SelectedIndex); entertainers.TrimToSize(); }
                if (grplst.SelectedIndex == 11) { townfact.RemoveAt(carlst.SelectedIndex); townfact.TrimToSize(); }
                if (grplst.SelectedIndex == 12) { desertfolk.RemoveAt(carlst.SelectedIndex); desertfolk.TrimToSize(); }
                if (grplst.SelectedIndex == 13) { aircrunwy.RemoveAt(carlst.SelectedIndex); aircrunwy.TrimToSize(); }
                if (grplst.SelectedIndex == 14) { ballas.RemoveAt(carlst.SelectedIndex); ballas.TrimToSize(); }
                if (grplst.SelectedIndex == 15) { grove.RemoveAt(carlst.SelectedIndex); grove.TrimToSize(); }
                if (grplst.SelectedIndex == 16) { vagos.RemoveAt(carlst.SelectedIndex); vagos.TrimToSize(); }
                if (grplst.SelectedIndex == 17) { rifa.RemoveAt(carlst.SelectedIndex); rifa.TrimToSize(); }
                if (grplst.SelectedIndex == 18) { danang.RemoveAt(carlst.SelectedIndex); danang.TrimToSize(); }
                if (grplst.SelectedIndex == 19) { italmaf.RemoveAt(carlst.SelectedIndex); italmaf.TrimToSize(); }
                if (grplst.SelectedIndex == 20) { triads.RemoveAt(carlst.SelectedIndex); triads.TrimToSize(); }
                if (grplst.SelectedIndex == 21) { aztecas.RemoveAt(carlst.SelectedIndex); aztecas.TrimToSize(); }
                if (grplst.SelectedIndex == 22) { cht_shit.RemoveAt(carlst.SelectedIndex); cht_shit.TrimToSize(); }
                if (grplst.SelectedIndex == 23) { cht_fst.RemoveAt(carlst.SelectedIndex); cht_fst.TrimToSize(); }
                if (grplst.SelectedIndex == 24) { cht_ninja.RemoveAt(carlst.SelectedIndex); cht_ninja.TrimToSize(); }
                if (grplst.SelectedIndex == 25) { cht_funhouse.RemoveAt(carlst.SelectedIndex); cht_funhouse.TrimToSize(); }
                // Re-selects the same position so repeated clicks delete successive cars. For
                // example, with 5 cars and index 4 deleted, 4 is not below the new count of 4, so
                // nothing stays selected and a further click does nothing.
                int index = carlst.SelectedIndex;
                carlst.Items.RemoveAt(index);
                if (index < carlst.Items.Count)
                carlst.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Rebuilds the whole file text in memory and then overwrites filepath. The text is
        /// head.Text, then one line per non-empty group in a fixed order, with apf.Text after the
        /// PARKFOLK line. Each group line joins its entries with commas, adds ten spaces and the '#
        /// tag' that get_group matches on, and ends with CRLF.
        /// </summary>
        void save()
        {
            string content = this.head.Text;
            int i;
            // Example: workers 'admiral', ' bobcat', 'clover' becomes 'admiral, bobcat,clover
            // # POPCYCLE_GROUP_WORKERS' plus CRLF. The tag is only written on the pass where i is
            // the last index, so a zero-length list produces nothing.
            for (i=0 ; i < workers.Count; i++) { content += workers[i].ToString(); if (i != workers.Count - 1) content += ","; if (i == workers.Count - 1) { content += "          # POPCYCLE_GROUP_WORKERS\r\n"; } }
            for (i = 0; i < business.Count; i++) { content += business[i].ToString(); if (i != business.Count - 1) content += ","; if (i == business.Count - 1) { content += "          # POPCYCLE_GROUP_BUSINESS\r\n"; } }
            for (i = 0; i < clubbers.Count; i++) { content += clubbers[i].ToString(); if (i != clubbers.Count - 1) content += ","; if (i == clubbers.Count - 1) { content += "          # POPCYCLE_GROUP_CLUBBERS\r\n"; } }
            for (i = 0; i < farmers.Count; i++) { content += farmers[i].ToString(); if (i != farmers.Count - 1) content += ","; if (i == farmers.Count - 1) { content += "          # POPCYCLE_GROUP_FARMERS\r\n"; } }
            for (i = 0; i < beachfolk.Count; i++) { content += beachfolk[i].ToString(); if (i != beachfolk.Count - 1) content += ","; if (i == beachfolk.Count - 1) { content += "          # POPCYCLE_GROUP_BEACHFOLK\r\n"; } }
            for (i = 0; i < parkfolk.Count; i++) { content += parkfolk[i].ToString(); if (i != parkfolk.Count - 1) content += ","; if (i == parkfolk.Count - 1) { content += "          # POPCYCLE_GROUP_PARKFOLK\r\n"; } }
            // apf.Text goes between PARKFOLK and CRIMINALS, so the groups must keep their order
            // above and below it for the file layout to match.
            content += this.apf.Text+"\r\n";
            for (i = 0; i < criminals.Count; i++) { content += criminals[i].ToString(); if (i != criminals.Count - 1) content += ","; if (i == criminals.Count - 1) { content += "          # POPCYCLE_GROUP_CRIMINALS\r\n"; } }
            for (i = 0; i < golfers.Count; i++) { content += golfers[i].ToString(); if (i != golfers.Count - 1) content += ","; if (i == golfers.Count - 1) { content += "          # POPCYCLE_GROUP_GOLFERS\r\n"; } }
            for (i = 0; i < servants.Count; i++) { content += servants[i].ToString(); if (i != servants.Count - 1) content += ","; if (i == servants.Count - 1) { content += "          # POPCYCLE_GROUP_SERVANTS\r\n"; } }
            for (i = 0; i < aircrew.Count; i++) { content += aircrew[i].ToString(); if (i != aircrew.Count - 1) content += ","; if (i == aircrew.Count - 1) { content += "          # POPCYCLE_GROUP_AIRCREW\r\n"; } }
            for (i = 0; i < entertainers.Count; i++) { content += entertainers[i].ToString(); if (i != entertainers.Count - 1) content += ","; if (i == entertainers.Count - 1) { content += "          # POPCYCLE_GROUP_ENTERTAINERS\r\n"; } }

            for (i = 0; i < townfact.Count; i++) { content += townfact[i].ToString(); if (i != townfact.Count - 1) content += ","; if (i == townfact.Count - 1) { content += "          # POPCYCLE_GROUP_OUT_OF_TOWN_FACTORY\r\n"; } }
            for (i = 0; i < desertfolk.Count; i++) { content += desertfolk[i].ToString(); if (i != desertfolk.Count - 1) content += ","; if (i == desertfolk.Count - 1) { content += "          # POPCYCLE_GROUP_DESERT_FOLK\r\n"; } }
            for (i = 0; i < aircrunwy.Count; i++) { content += aircrunwy[i].ToString(); if (i != aircrunwy.Count - 1) content += ","; if (i == aircrunwy.Count - 1) { content += "          # POPCYCLE_GROUP_AIRCREW_RUNWAY\r\n"; } }
            for (i = 0; i < ballas.Count; i++) { content += ballas[i].ToString(); if (i != ballas.Count - 1) content += ","; if (i == ballas.Count - 1) { content += "          # Gang 1 (BALLAS - BLACK)\r\n"; } }
            for (i = 0; i < grove.Count; i++) { content += grove[i].ToString(); if (i != grove.Count - 1) content += ","; if (i == grove.Count - 1) { content += "          # Gang 2 (FAMILIES - PLAYER - BLACK)\r\n"; } }
            for (i = 0; i < vagos.Count; i++) { content += vagos[i].ToString(); if (i != vagos.Count - 1) content += ","; if (i == vagos.Count - 1) { content += "          # Gang 3 (LSV - MEX)\r\n"; } }
            for (i = 0; i < rifa.Count; i++) { content += rifa[i].ToString(); if (i != rifa.Count - 1) content += ","; if (i == rifa.Count - 1) { content += "          # Gang 4 (SFR - MEX)\r\n"; } }
            for (i = 0; i < danang.Count; i++) { content += danang[i].ToString(); if (i != danang.Count - 1) content += ","; if (i == danang.Count - 1) { content += "          # Gang 5 (DNB - VIETS)\r\n"; } }
            for (i = 0; i < italmaf.Count; i++) { content += italmaf[i].ToString(); if (i != italmaf.Count - 1) content += ","; if (i == italmaf.Count - 1) { content += "          # Gang 6 (ITALIAN MAFIA)\r\n"; } }
            for (i = 0; i < triads.Count; i++) { content += triads[i].ToString(); if (i != triads.Count - 1) content += ","; if (i == triads.Count - 1) { content += "          # Gang 7 (TRIAD)\r\n"; } }
            for (i = 0; i < aztecas.Count; i++) { content += aztecas[i].ToString(); if (i != aztecas.Count - 1) content += ","; if (i == aztecas.Count - 1) { content += "          # Gang 8 (VLA - MEX)\r\n"; } }
            for (i = 0; i < cht_shit.Count; i++) { content += cht_shit[i].ToString(); if (i != cht_shit.Count - 1) content += ","; if (i == cht_shit.Count - 1) { content += "          # Cheat1 (shit cars)\r\n"; } }
            for (i = 0; i < cht_fst.Count; i++) { content += cht_fst[i].ToString(); if (i != cht_fst.Count - 1) content += ","; if (i == cht_fst.Count - 1) { content += "          # Cheat2 (fast cars)\r\n"; } }
            for (i = 0; i < cht_ninja.Count; i++) { content += cht_ninja[i].ToString(); if (i != cht_ninja.Count - 1) content += ","; if (i == cht_ninja.Count - 1) { content += "          # Cheat3 (ninja)\r\n"; } }
            // These tag strings must equal the ones get_group searches for, or a saved file would
            // not load back into the same groups.
            for (i = 0; i < cht_funhouse.Count; i++) { content += cht_funhouse[i].ToString(); if (i != cht_funhouse.Count - 1) content += ","; if (i == cht_funhouse.Count - 1) { content += "          # Cheat4 (funhouse)\r\n"; } }

            // FileMode.Create truncates or creates the file, so the old contents are replaced only
            // after the full text has been built.
            fs = new FileStream(filepath, FileMode.Create, FileAccess.Write);
            sw = new StreamWriter(fs);
            sw.Write(content);
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// ischanged is cleared only after save() returns; if writing throws, the flag stays set
        /// and closing still asks.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save();
            ischanged = false;
        }
        /// <summary>
        /// After confirmation, overwrites the data file with org.Text as it is. The in-memory lists
        /// and ischanged are left as they were, so the view still shows the edited groups and a
        /// later save writes them over the restored file.
        /// </summary>
        private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are You Sure?", "Load Default", MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
            {
                fs = new FileStream(filepath, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);
                sw.Write(this.org.Text);
                sw.Close();
                fs.Close();
                MessageBox.Show("Loaded Succesfully!","Load Default",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);

            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing for open forms, so unsaved changes still get the
            // save prompt.
            Application.Exit();
        }

        /// <summary>
        /// Asks only when ischanged is set. Answering No closes without writing, and no choice here
        /// cancels the closing.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            if(ischanged)
            {
                if (MessageBox.Show("Save Changes?", "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    save();
                    ischanged = false;
                }
            }
        }
        /// <summary>
        /// Disposes the designer component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds every control. grplst's item order fixes the indices 0 to 25 that each handler
        /// maps to a list, so reordering those items needs the same change in
        /// grplst_SelectedIndexChanged, addcar_Click and delcar_Click. ch_car and addcar start
        /// disabled. head, org and apf take their text from the form's resources and sit at x 370
        /// and beyond, past the 344-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grplst = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.carlst = new System.Windows.Forms.ListBox();
            this.delcar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.addcar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ch_car = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.head = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.org = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.apf = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grplst);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox1.Location = new System.Drawing.Point(12, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 59);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Group";
            // 
            // grplst
            // 
            this.grplst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grplst.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grplst.FormattingEnabled = true;
            this.grplst.Items.AddRange(new object[] {
            "WORKERS",
            "BUSINESS",
            "CLUBBERS",
            "FARMERS",
            "BEACHFOLK",
            "PARKFOLK",
            "CRIMINALS",
            "GOLFERS",
            "SERVANTS",
            "AIRCREW",
            "ENTERTAINERS",
            "GROUP OUT OF TOWN FACTORY",
            "GROUP DESERT FOLK",
            "GROUP AIRCREW RUNWAY",
            "BALLAS",
            "GROVE",
            "VAGOS",
            "RIFA",
            "DA NANG",
            "ITALIAN MAFIA",
            "TRIADS",
            "AZTECAS",
            "(CHEAT)SHIT CARS",
            "(CHEAT)FAST CARS",
            "(CHEAT)NINJA",
            "(CHEAT)FUNHOUSE"});
            this.grplst.Location = new System.Drawing.Point(6, 20);
            this.grplst.Name = "grplst";
            this.grplst.Size = new System.Drawing.Size(308, 22);
            this.grplst.TabIndex = 0;
            this.grplst.SelectedIndexChanged += new System.EventHandler(this.grplst_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.carlst);
            this.groupBox2.Location = new System.Drawing.Point(12, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 183);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Car List";
            // 
            // carlst
            // 
            this.carlst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.carlst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carlst.FormattingEnabled = true;
            this.carlst.ItemHeight = 14;
            this.carlst.Location = new System.Drawing.Point(3, 16);
            this.carlst.Name = "carlst";
            this.carlst.Size = new System.Drawing.Size(281, 156);
            this.carlst.TabIndex = 0;
            // 
            // delcar
            // 
            this.delcar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.delcar.Location = new System.Drawing.Point(305, 108);
            this.delcar.Name = "delcar";
            this.delcar.Size = new System.Drawing.Size(27, 158);
            this.delcar.TabIndex = 3;
            this.delcar.Text = "D\r\nE\r\nL\r\nE\r\nT\r\nE";
            this.delcar.UseVisualStyleBackColor = true;
            this.delcar.Click += new System.EventHandler(this.delcar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.addcar);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.ch_car);
            this.groupBox3.Location = new System.Drawing.Point(12, 282);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 51);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add New";
            // 
            // addcar
            // 
            this.addcar.Enabled = false;
            this.addcar.Location = new System.Drawing.Point(262, 18);
            this.addcar.Name = "addcar";
            this.addcar.Size = new System.Drawing.Size(52, 25);
            this.addcar.TabIndex = 4;
            this.addcar.Text = "Add";
            this.addcar.UseVisualStyleBackColor = true;
            this.addcar.Click += new System.EventHandler(this.addcar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select Car:";
            // 
            // ch_car
            // 
            this.ch_car.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ch_car.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ch_car.Enabled = false;
            this.ch_car.FormattingEnabled = true;
            this.ch_car.Items.AddRange(new object[] {
            "Admiral",
            "Alpha",
            "Ambulance",
            "AT-400",
            "Baggage",
            "Bandito",
            "Banshee",
            "Barracks",
            "Beagle",
            "Benson",
            "Berkley\'s Van",
            "BF-400",
            "BF Injection",
            "Bike",
            "Blade",
            "Blista Compact",
            "Bloodring Banger",
            "BMX",
            "Bobcat",
            "Boxville",
            "Boxville (black)",
            "Bravura",
            "Broadway",
            "Brownstreak",
            "Buccaneer",
            "Buffalo",
            "Bullet",
            "Burrito",
            "Cabbie",
            "Caddy",
            "Cadrona",
            "Camper",
            "Cargobob",
            "Cheetah",
            "Clover",
            "Club",
            "Coach",
            "Coastguard",
            "Combine Havester",
            "Comet",
            "Cropduster",
            "DFT-30",
            "Dinghy",
            "Dodo",
            "Dozer",
            "Dumper",
            "Dune",
            "Elegant",
            "Elegy",
            "Enforcer",
            "Euros",
            "Faggio",
            "FBI Rancher",
            "FCR-900",
            "Feltzer",
            "Firetruck",
            "Flash",
            "Flatbed",
            "Forklift",
            "Freeway",
            "Glendale",
            "Greenwood",
            "Hermes",
            "Hotdog",
            "Hotknife",
            "Hotring Racer",
            "Hpv1000",
            "Hunter",
            "Huntley",
            "Hustler",
            "Hydra",
            "Infernus",
            "Intruder",
            "Jester",
            "Jetmax",
            "Journey",
            "Kart",
            "Landstalker",
            "Launch",
            "Leviathan",
            "Linerunner",
            "Manana",
            "Marquis",
            "Maverick",
            "Merit",
            "Mesa",
            "Monster",
            "Moonbeam",
            "Mountain Bike",
            "Mower",
            "Mr Whoopee",
            "Mule",
            "Nebula",
            "Nevada",
            "News Chopper",
            "News Van",
            "NRG-500",
            "Oceanic",
            "Packer",
            "Patriot",
            "PCJ-600",
            "Perenniel",
            "Pheonix",
            "Picador",
            "Pizza Boy",
            "Police Car",
            "Police Maverick",
            "Pony",
            "Predator",
            "Premier",
            "Previon",
            "Quad",
            "Raindance",
            "Rancher",
            "Ranger",
            "Reefer",
            "Regina",
            "Remington",
            "Rhino",
            "Roadtrain",
            "Romero",
            "Rumpo",
            "Rustler",
            "Sabre",
            "Sanchez",
            "Sand King",
            "Savanna",
            "Sea Sparrow",
            "Securicar",
            "Sentinel",
            "Shamal",
            "Skimmer",
            "Slam Van",
            "Solair",
            "Sparrow",
            "Speeder",
            "Squallo",
            "Stafford",
            "Stallion",
            "Stratum",
            "Stretch",
            "Stuntplane",
            "Sultan",
            "Sunrise",
            "Super GT",
            "Swat",
            "Sweeper",
            "Tahoma",
            "Tampa",
            "Tanker",
            "Taxi",
            "Tornado",
            "Tow Truck",
            "Tractor",
            "Trashmaster",
            "Tropic",
            "Tug",
            "Turismo",
            "Uranus",
            "Utility Van",
            "Vincent",
            "Voodoo",
            "Vortex",
            "Walton",
            "Washington",
            "Wayfarer",
            "Windsor",
            "Yankee",
            "Yosemite",
            "ZR-350"});
            this.ch_car.Location = new System.Drawing.Point(68, 20);
            this.ch_car.Name = "ch_car";
            this.ch_car.Size = new System.Drawing.Size(188, 22);
            this.ch_car.Sorted = true;
            this.ch_car.TabIndex = 1;
            this.ch_car.TextChanged += new System.EventHandler(this.ch_car_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(344, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShowShortcutKeys = false;
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(95, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.AutoSize = false;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languagesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.restoreToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // languagesToolStripMenuItem
            // 
            this.languagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tRToolStripMenuItem,
            this.eNToolStripMenuItem});
            this.languagesToolStripMenuItem.Enabled = false;
            this.languagesToolStripMenuItem.Name = "languagesToolStripMenuItem";
            this.languagesToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.languagesToolStripMenuItem.Text = "Languages";
            // 
            // tRToolStripMenuItem
            // 
            this.tRToolStripMenuItem.Name = "tRToolStripMenuItem";
            this.tRToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.tRToolStripMenuItem.Text = "TR";
            // 
            // eNToolStripMenuItem
            // 
            this.eNToolStripMenuItem.Name = "eNToolStripMenuItem";
            this.eNToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.eNToolStripMenuItem.Text = "EN";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(176, 6);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.restoreToolStripMenuItem.Text = "Restore Original File";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Head:";
            // 
            // head
            // 
            this.head.Location = new System.Drawing.Point(373, 64);
            this.head.Multiline = true;
            this.head.Name = "head";
            this.head.Size = new System.Drawing.Size(131, 52);
            this.head.TabIndex = 5;
            this.head.Text = resources.GetString("head.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "Orginal";
            // 
            // org
            // 
            this.org.Location = new System.Drawing.Point(373, 146);
            this.org.Multiline = true;
            this.org.Name = "org";
            this.org.Size = new System.Drawing.Size(131, 52);
            this.org.TabIndex = 7;
            this.org.Text = resources.GetString("org.Text");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "After Park Folk";
            // 
            // apf
            // 
            this.apf.Location = new System.Drawing.Point(373, 218);
            this.apf.Multiline = true;
            this.apf.Name = "apf";
            this.apf.Size = new System.Drawing.Size(131, 57);
            this.apf.TabIndex = 9;
            this.apf.Text = resources.GetString("apf.Text");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(344, 346);
            this.Controls.Add(this.apf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.org);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.head);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.delcar);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gta SA Car Group Editor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }        
    }
}
