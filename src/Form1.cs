/*
 * Builds a server config file from the form's choices and writes it where the user picks. Map
 * names live in _mapList; every add, delete or clear changes that list first and then rebuilds the
 * list view from it. The game-mode radio buttons choose one of the text blocks below, and for
 * Survival and Invasion the skill and lives boxes are written in as well. btnSaveAs_Click builds
 * the file in a fixed order: header, hostname and log settings, mode block, jump and crouch lines,
 * option flags, map list, rcon password, and then the contents of StandardSettings.txt. Changing
 * mode resets the skill box, and ticking Duel32 ticks Double Ammo with it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GenerateServerConfig
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used only for the generated header line; with seven fraction digits the stamp is precise
        /// to 100 ns, the resolution of DateTime.
        /// </summary>
        private const string cDateTimeFormat = "MM/dd/yyyy HH:mm:ss.fffffff";

        /// <summary>
        /// Written with Append, not AppendLine, so the trailing indentation after the last line
        /// break becomes the start of the jump and crouch comment line that follows. Skill is fixed
        /// at 4 here, so the skill box has no effect in CTF mode.
        /// </summary>
        private const string cCTFConfig =
            "// CTF config\r\n" +
            "                ctf true\r\n" +
            "                pointlimit 10\r\n" +
            "                skill 4           \r\n" +
            "\r\n" +
            "                sv_noduellimitvote true                          \r\n" +
            "                sv_nofraglimitvote true\r\n" +
            "                sv_nopointlimitvote false   \r\n" +
            "                sv_notimelimitvote false\r\n" +
            "                sv_nowinlimitvote true // LMS only\r\n" +
            "\r\n" +
            "                sv_disallowbots false\r\n" +
            "                addbot betus\r\n" +
            "                sv_nomonsters true\r\n" +
            "                sv_noweaponspawn false\r\n" +
            "                sv_unblockplayers false\r\n" +
            "                sv_noexit true\r\n" +
            "                sv_nodrop true\r\n" +
            "                ";

        private const string cDuel32Config =
            "// Duel32 config\r\n" +
            "                sv_norocketjumping true\r\n" +
            "                compat_plasmabump true\r\n" +
            "                compat_oldrandom true // If this is enabled, the original Doom random table is used to generate random integers in [0,255], which should make for instance the SSG cause a little more damage.\r\n" +
            "                ";

        /// <summary>
        /// Skill is fixed at 4 in this block, so for Deathmatch the skill box value is not written.
        /// </summary>
        private const string cDMConfigSet =
            "// DM config\r\n" +
            "                deathmatch true\r\n" +
            "                fraglimit 20\r\n" +
            "                skill 4\r\n" +
            "\r\n" +
            "                sv_noduellimitvote true                          \r\n" +
            "                sv_nofraglimitvote false\r\n" +
            "                sv_nopointlimitvote true\r\n" +
            "                sv_notimelimitvote false\r\n" +
            "                sv_nowinlimitvote true // LMS only\r\n" +
            "\r\n" +
            "                sv_disallowbots false\r\n" +
            "                addbot betus\r\n" +
            "                sv_nomonsters true\r\n" +
            "                sv_noweaponspawn false\r\n" +
            "                sv_unblockplayers false\r\n" +
            "                sv_noexit true\r\n" +
            "                sv_nodrop true\r\n" +
            "                ";

        /// <summary>
        /// Skill is fixed at 4 in this block, so for Duel the skill box value is not written.
        /// </summary>
        private const string cDuelConfigSet =
            "// Duel config\r\n" +
            "                duel true\r\n" +
            "                fraglimit 20\r\n" +
            "                duellimit 1\r\n" +
            "                skill 4\r\n" +
            "\r\n" +
            "                sv_noduellimitvote false                          \r\n" +
            "                sv_nofraglimitvote false\r\n" +
            "                sv_nopointlimitvote true\r\n" +
            "                sv_notimelimitvote false\r\n" +
            "                sv_nowinlimitvote true // LMS only\r\n" +
            "\r\n" +
            "                sv_disallowbots true\r\n" +
            "                sv_nomonsters true\r\n" +
            "                sv_noweaponspawn false\r\n" +
            "                sv_unblockplayers false\r\n" +
            "                sv_noexit true\r\n" +
            "                sv_nodrop true\r\n" +
            "                ";

        /// <summary>
        /// Shared by Survival and Invasion. Invasion writes its mode lines before this block and
        /// Survival writes them after it.
        /// </summary>
        private const string cSurvivalInvSet =
            "//Survival / invasion generic set\r\n" +
            "                    sv_disallowbots true\r\n" +
            "                    \r\n" +
            "                    sv_noduellimitvote true                         \r\n" +
            "                    sv_nofraglimitvote true\r\n" +
            "                    sv_nopointlimitvote true\r\n" +
            "                    sv_notimelimitvote true\r\n" +
            "                    sv_nowinlimitvote true // LMS only\r\n" +
            "\r\n" +
            "                    sv_nomonsters false\r\n" +
            "                    sv_noweaponspawn true\r\n" +
            "                    sv_unblockplayers true\r\n" +
            "                    sv_noexit false\r\n" +
            "                    sv_nodrop false\r\n" +
            "            ";

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This list, not the list view, is what gets saved. Its order is the order in which the
        /// addmap lines are written.
        /// </summary>
        private List<string> _mapList = new List<string>();

        private void AddMap(string mapName)
        {
            // Duplicates are checked only while the box is ticked. List.Contains compares strings
            // ordinally, so "map01" and "MAP01" both stay.
            if (chkSuppressDupes.Checked && _mapList.Contains(mapName))
                return;

            _mapList.Add(mapName);
        }

        private void RefreshMapList()
        {
            // The view is emptied and rebuilt from _mapList, so every change to the list must be
            // followed by this call before the screen matches.
            lvMapList.Items.Clear();

            foreach (var map in _mapList)
            {
                var lvi = CreateMapListViewItem(map);
                lvMapList.Items.Add(lvi);
            }
        }

        private static ListViewItem CreateMapListViewItem(string mapName)
        {
            return new ListViewItem(mapName);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The text is not trimmed, so " MAP01" is stored with its leading space. Only empty or
            // all-whitespace input is turned away.
            var map = txtMapName.Text;

            if (string.IsNullOrWhiteSpace(map))
            {
                MessageBox.Show("Please type a map name.");
                return;
            }

            AddMap(map);

            RefreshMapList();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _mapList.Clear();

            RefreshMapList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedMap();
        }

        private void DeleteSelectedMap()
        {
            // Only the first selected row is used, even when several are selected.
            if (lvMapList.SelectedItems.Count < 1)
                return;

            var lvi = lvMapList.SelectedItems[0];

            var map = lvi.Text;

            if (_mapList.Contains(map))
            {
                // Remove deletes the first entry with this text. When duplicates were allowed,
                // that can be an earlier row than the one selected.
                _mapList.Remove(map);
            }

            RefreshMapList();
        }

        private void lvMapList_KeyDown(object sender, KeyEventArgs e)
        {
            // Gives the Delete key the same effect as the Delete button while the list view has
            // focus.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedMap();
            }
        }

        private void btnAddRange_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmAddRange())
            {
                DialogResult result = dlg.ShowDialog();

                // Returning inside the using block disposes the dialog and skips the refresh, so a
                // cancel leaves the view as it was.
                if (result != DialogResult.OK)
                    return;

                foreach (var map in dlg.MapNames)
                {
                    // Each name goes through AddMap, so the Suppress Duplicates rule also applies
                    // to names added as a range.
                    AddMap(map);
                }
            }

            RefreshMapList();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            var rConPassword = txtRconPassword.Text;

            // The checks run in order: password, then hostname, then the file dialog. Nothing is
            // asked for or written until both boxes hold text.
            if (string.IsNullOrWhiteSpace(rConPassword))
            {
                MessageBox.Show("Please type an rcon password.");
                return;
            }

            var hostName = txtHostName.Text;

            if (string.IsNullOrWhiteSpace(hostName))
            {
                MessageBox.Show("Please type a hostname.");
                return;
            }

            string fileName;

            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Zand config (.cfg) | *.cfg";

                DialogResult result = dlg.ShowDialog();

                if (result != DialogResult.OK)
                    return;

                fileName = dlg.FileName;
            }

            var sb = new StringBuilder();

            sb.AppendLine("//Config auto-generated " + DateTime.Now.ToString(cDateTimeFormat) + ".");

            // The read-only prefix box text already ends in a space, and another is added. So
            // hostname "Duel" becomes "<[SYRITEC] Server>  Duel", with two spaces.
            sb.AppendLine("sv_hostname \"" + txtHostNamePrefix.Text + " " + hostName + "\"");

            // The log is named after the saved file. For example, saving as duel1.cfg gives a
            // logfile line ending in duel1.log.
            var logFileName = Path.GetFileNameWithoutExtension(fileName);

            var logFile = "/home/gameserver/server/logs/" + logFileName + ".log";

            sb.AppendLine("logfile \"" + logFile + "\"");

            sb.AppendLine("sv_defaultdmflags false");

            sb.AppendLine("alwaysapplydmflags true");

            // Both casts are safe: skill is limited to 0..4 and lives to 1..1000. Only the
            // Survival and Invasion blocks use these values.
            var skill = (int)nudSkill.Value;

            var lives = (int)nudLives.Value;

            // The radio buttons share panel1, so at most one is checked. If none were, no mode
            // block would be written.
            if (rdoDM.Checked)
            {
                sb.AppendLine(cDMConfigSet);
            }
            else if (rdoDuel.Checked)
            {
                sb.AppendLine(cDuelConfigSet);
            }
            else if (rdoSurvival.Checked)
            {
                sb.AppendLine(SurvConfigSet(skill, lives));
            }
            else if (rdoCTF.Checked)
            {
                sb.Append(cCTFConfig);
            }
			else if (rdoInvasion.Checked)
			{
			    // InvConfigSet already ends with blank lines, so Append adds no further break
			    // here.
			    sb.Append(InvConfigSet(skill, lives));
			}

		    var doJump = chkJump.Checked;

            var doCrouch = chkCrouch.Checked;

            sb.AppendLine(GenJumpCrouch(doJump, doCrouch));

            if (chkDuel32.Checked)
            {
                sb.AppendLine(cDuel32Config);
            }

            // Interpolating a bool writes "True" or "False". The intermission value is inverted: a
            // ticked Custom Intermission box writes "Compat_OldIntermission False".
            sb.AppendLine($"Compat_OldIntermission {!chkCustomIntermission.Checked}");
            sb.AppendLine($"sv_doubleammo {chkDoubleAmmo.Checked}");
            sb.AppendLine($"sv_weapondrop {chkWeaponDrop.Checked} // this causes players to drop their weapon on death");

            var doMapRotation = chkMapRotation.Checked;

            sb.AppendLine();
            sb.AppendLine($"sv_maprotation {doMapRotation}");

            // A comment line for the reader; the count includes any duplicates that were let
            // through.
            sb.AppendLine($"//Map List: {_mapList.Count} maps.");

            foreach (var map in _mapList)
            {
                sb.AppendLine("addmap " + map);
            }

            sb.AppendLine();

            sb.AppendLine("SV_RConPassword \"" + txtRconPassword.Text + "\"");

            sb.AppendLine("//Start non-custom section (for your records).");

            string standardSettings;

            try
            {
                // The relative path is resolved against the process's current directory. If
                // reading fails, the method returns and no file is written, even though a file
                // name was already chosen.
                using (var reader = new StreamReader("StandardSettings.txt"))
                {
                    standardSettings = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to read standard settings from StandardSettings.txt: " + ex.Message + ".");
                return;
            }

            sb.AppendLine(standardSettings);

            var config = sb.ToString();

            try
            {
                // This StreamWriter constructor overwrites an existing file instead of appending
                // to it. A write failure is shown to the user but not retried.
                using (var writer = new StreamWriter(fileName))
                {
                    writer.Write(config);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to write config to " + fileName + ": " + ex.Message);
            }
        }

	    /// <summary>
	    /// Puts the mode, skill and lives lines first and the shared set after them. For skill 3
	    /// and lives 1 it writes "skill 3" and "sv_maxlives 1".
	    /// </summary>
	    private static string InvConfigSet(int skill, int lives)
	    {
	        var sb = new StringBuilder();

            sb.AppendLine("//Invasion config");
            sb.AppendLine("invasion true");
            sb.AppendLine($"skill {skill}");
            sb.AppendLine($"sv_maxlives {lives}");
            sb.AppendLine(cSurvivalInvSet);

            sb.AppendLine();

            return sb.ToString();
        }

	    /// <summary>
	    /// The same lines as InvConfigSet, but with the shared set first and "survival true" in
	    /// place of "invasion true".
	    /// </summary>
	    private static string SurvConfigSet(int skill, int lives)
	    {
	        var sb = new StringBuilder();

	        sb.AppendLine(cSurvivalInvSet);

            sb.AppendLine("//Survival config");
            sb.AppendLine("survival true");
	        sb.AppendLine($"skill {skill}");
	        sb.AppendLine($"sv_maxlives {lives}");

	        sb.AppendLine();

	        return sb.ToString();
	    }

        /// <summary>
        /// Writes each setting in both its negative and positive form. For example, jump on and
        /// crouch off gives "sv_nojump False", "sv_allowjump True", "sv_nocrouch True" and
        /// "sv_allowcrouch False".
        /// </summary>
        private static string GenJumpCrouch(bool jump, bool crouch)
        {
            var sb = new StringBuilder();

            sb.AppendLine($"//Jump: {jump}, Crouch:{crouch}");
            sb.AppendLine($"sv_nojump {!jump}");
            sb.AppendLine($"sv_allowjump {jump}");
            sb.AppendLine($"sv_nocrouch {!crouch}");
            sb.AppendLine($"sv_allowcrouch {crouch}");

            sb.AppendLine();

            return sb.ToString();
        }

		#region Radio Buttons

	    private void rdoSurvival_CheckedChanged(object sender, EventArgs e)
	    {
	        UpdateGameMode();
	    }

	    private void rdoDM_CheckedChanged(object sender, EventArgs e)
	    {
	        UpdateGameMode();
	    }

	    private void rdoDuel_CheckedChanged(object sender, EventArgs e)
	    {
	        UpdateGameMode();
	    }

	    private void rdoCTF_CheckedChanged(object sender, EventArgs e)
	    {
            UpdateGameMode();
        }

	    private void rdoInvasion_CheckedChanged(object sender, EventArgs e)
	    {
            UpdateGameMode();
        }

	    /// <summary>
	    /// CheckedChanged fires on the button losing its check and on the one gaining it, so this
	    /// runs twice per switch. Because it reads only the current state, the result is the same.
	    /// It overwrites any skill the user typed; 4 for DM, Duel and CTF, otherwise 3.
	    /// </summary>
	    private void UpdateGameMode()
	    {
	        if (rdoDM.Checked || rdoDuel.Checked || rdoCTF.Checked)
	        {
	            nudSkill.Value = 4;
	        }
	        else
	        {
	            nudSkill.Value = 3;
	        }
	    }

		#endregion

		#region goofy ass checkboxes

	    /// <summary>
	    /// Double Ammo copies Duel32's state on each change, so unticking Duel32 also clears Double
	    /// Ammo. The user can still change Double Ammo on its own afterwards.
	    /// </summary>
	    private void chkDuel32_CheckedChanged(object sender, EventArgs e)
	    {
	        var doDuel32 = chkDuel32.Checked;

	        chkDoubleAmmo.Checked = doDuel32;
	    }

        #endregion
    }
}
