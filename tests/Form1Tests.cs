/*
 * Tests the main window by driving its named controls: each test gets a fresh shown Form1, finds
 * controls by name, clicks them and checks the map list, linked settings and saved config text.
 * Message boxes, the range dialog, the save dialog and the main window itself open modally, so
 * Answer starts a timer before the blocking click and lets its ticks, run inside the modal loop,
 * find the new window and act on it. MessageShownBy and SaveAs are built on Answer, and
 * AssertLinesInOrder checks saved lines as an ordered subsequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GenerateServerConfig;
using Xunit;

// Mono's Windows Forms crashes when forms are made on several threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GenerateServerConfig.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test starts with its own window and
    /// disposes it in Dispose.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly Form1 _form = new Form1();

        public Form1Tests()
        {
            // Showing the window makes its controls visible, which Button.PerformClick needs
            // before it raises Click.
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; index 0 throws if no control has that name and the cast
            // throws if its type differs, so a renamed control fails the test at lookup.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private T Get<T>(string name) where T : Control
        {
            return Find<T>(_form, name);
        }

        private string[] Maps
        {
            get { return Get<ListView>("lvMapList").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray(); }
        }

        private void AddMap(string name)
        {
            Get<TextBox>("txtMapName").Text = name;
            Get<Button>("btnAdd").PerformClick();
        }

        /// <summary>
        /// Runs click, which blocks in a modal loop, and hands the first new window that opens to
        /// answer from a timer ticking inside that loop. A failed answer closes the window.
        /// </summary>
        private static void Answer(Action click, Action<Form> answer)
        {
            // Windows already open, such as the test's Form1 or a dialog that is itself being
            // answered, are left out of the search.
            var before = Application.OpenForms.Cast<Form>().ToList();

            using (var timer = new Timer { Interval = 200 })
            {
                // A Windows Forms timer ticks on the UI thread through the message loop, so it
                // still fires while click is blocked in a modal loop; a tick that finds no new
                // visible window waits 200 ms for the next.
                timer.Tick += (s, e) =>
                {
                    var window = Application.OpenForms.Cast<Form>().ToList()
                        .FirstOrDefault(f => f.Visible && !before.Contains(f));

                    if (window == null)
                        return;

                    // Stopped before answer runs, because answer may open another modal window
                    // through a nested Answer and later ticks would hand that window to this
                    // answer too.
                    timer.Stop();

                    try
                    {
                        answer(window);
                    }
                    catch (Exception)
                    {
                        // Closing ends the modal loop so click returns and the test fails on its
                        // assertions instead of hanging.
                        window.Close();
                    }
                };

                timer.Start();
                click();
            }
        }

        /// <summary>
        /// The text of the message box that click shows, or the title of another window.
        /// </summary>
        private static string MessageShownBy(Action click)
        {
            string message = null;

            Answer(click, window =>
            {
                // A message box form with a private msgbox_text field yields that text; any other
                // window yields its title.
                var field = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                message = field == null ? window.Text : (string)field.GetValue(window);
                window.Close();
            });

            // Stays null if click opened no window.
            return message;
        }

        private string SaveAs()
        {
            // A fresh folder for each call keeps saves from different tests apart and means the
            // file does not exist yet.
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var fileName = Path.Combine(folder, "duel1.cfg");

            Answer(() => Get<Button>("btnSaveAs").PerformClick(), dialog =>
            {
                // The first editable combo box takes the full path, then Save is clicked to close
                // the dialog with that name.
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });

            // Read only after Answer returns, when the click handler has finished writing.
            return File.ReadAllText(fileName);
        }

        private static List<string> TrimmedLines(string text)
        {
            // Removing carriage returns lets CRLF and LF text split alike; trimming lets expected
            // lines ignore indentation.
            return text.Replace("\r", "").Split('\n').Select(l => l.Trim()).ToList();
        }

        /// <summary>
        /// Each expected line stands in the text, trimmed, after the one before it.
        /// </summary>
        private static void AssertLinesInOrder(string text, params string[] expected)
        {
            var lines = TrimmedLines(text);
            var at = 0;

            foreach (var line in expected)
            {
                // Searching from just after the last match makes order matter and lets repeated
                // expected lines each take their own line; for expected a, c in lines a, b, c: a
                // is found at 0, the search resumes at 1 and c is found at 2.
                at = lines.IndexOf(line, at);
                Assert.True(at >= 0, "Missing, or out of order: " + line + "\n" + text);
                at++;
            }
        }

        [Fact]
        public void StartOpensMainWindow()
        {
            Form opened = null;

            // Invoking the entry point runs Main, whose Application.Run blocks until the window it
            // opened is closed.
            Answer(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null), window =>
            {
                opened = window;
                window.Close();
            });

            Assert.IsType<Form1>(opened);
        }

        [Fact]
        public void MapListAddsDeletesAndClears()
        {
            AddMap("MAP01");
            AddMap("MAP02");
            // With chkSuppressDupes as the form starts, the repeated MAP01 is not added.
            AddMap("MAP01");
            Assert.Equal(new[] { "MAP01", "MAP02" }, Maps);

            var list = Get<ListView>("lvMapList");
            list.Items[0].Selected = true;
            Get<Button>("btnDelete").PerformClick();
            Assert.Equal(new[] { "MAP02" }, Maps);

            Get<CheckBox>("chkSuppressDupes").Checked = false;
            AddMap("MAP02");
            Assert.Equal(new[] { "MAP02", "MAP02" }, Maps);

            AddMap("MAP03");
            list.Items[2].Selected = true;
            // Calls the protected OnKeyDown through reflection to raise KeyDown as a Delete key
            // press would, which removes the selected MAP03 at index 2.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new KeyEventArgs(Keys.Delete) });
            Assert.Equal(new[] { "MAP02", "MAP02" }, Maps);

            Get<Button>("btnClear").PerformClick();
            Assert.Empty(Maps);

            Get<TextBox>("txtMapName").Text = " ";
            // A whitespace-only name shows a message and adds nothing.
            Assert.Equal("Please type a map name.", MessageShownBy(() => Get<Button>("btnAdd").PerformClick()));
            Assert.Empty(Maps);
        }

        [Fact]
        public void AddRangeAddsItsMapsOnOkOnly()
        {
            AddMap("MAP01");
            var addRange = Get<Button>("btnAddRange");

            // Cancel has DialogResult set to Cancel, so the dialog closes without adding maps.
            Answer(addRange.PerformClick, dialog => Find<Button>(dialog, "btnCancel").PerformClick());
            Assert.Equal(new[] { "MAP01" }, Maps);

            string message = null;
            var stayedOpen = false;

            Answer(addRange.PerformClick, dialog =>
            {
                Find<TextBox>(dialog, "txtPrefix").Text = " ";
                // This message box opens inside the dialog's modal loop and is answered by a
                // nested Answer, since the outer timer has already stopped.
                message = MessageShownBy(Find<Button>(dialog, "btnOK").PerformClick);
                // btnOK_Click returns before setting DialogResult when the prefix is blank, so the
                // dialog stays open.
                stayedOpen = dialog.Visible;

                Find<TextBox>(dialog, "txtPrefix").Text = "MAP";
                // First stays at 1 and last becomes 3, giving MAP01, MAP02 and MAP03; MAP01 is
                // already listed and dupes are suppressed, so the list ends MAP01, MAP02, MAP03.
                Find<NumericUpDown>(dialog, "nudLast").Value = 3;
                Find<Button>(dialog, "btnOK").PerformClick();
            });

            Assert.Equal("Please type a map prefix.", message);
            Assert.True(stayedOpen);
            Assert.Equal(new[] { "MAP01", "MAP02", "MAP03" }, Maps);
        }

        [Fact]
        public void ModeSetsSkillAndDuel32SetsDoubleAmmo()
        {
            var skill = Get<NumericUpDown>("nudSkill");

            Get<RadioButton>("rdoDM").Checked = true;
            Assert.Equal(4, skill.Value);

            Get<RadioButton>("rdoInvasion").Checked = true;
            Assert.Equal(3, skill.Value);

            var duel32 = Get<CheckBox>("chkDuel32");
            var doubleAmmo = Get<CheckBox>("chkDoubleAmmo");

            duel32.Checked = true;
            // Checking Duel32 also checks double ammo, and unchecking it clears double ammo.
            Assert.True(doubleAmmo.Checked);

            duel32.Checked = false;
            Assert.False(doubleAmmo.Checked);
        }

        [Fact]
        public void SaveAsWritesTheWholeConfig()
        {
            Get<TextBox>("txtHostName").Text = "Test Host";
            Get<TextBox>("txtRconPassword").Text = "secret";
            Get<RadioButton>("rdoDuel").Checked = true;
            Get<CheckBox>("chkJump").Checked = true;
            Get<CheckBox>("chkDuel32").Checked = true;
            Get<CheckBox>("chkMapRotation").Checked = true;
            AddMap("MAP07");
            AddMap("MAP03");

            var config = SaveAs();

            // Maps are written in the order added, not sorted, which is why MAP07 precedes MAP03
            // after a count of 2.
            AssertLinesInOrder(config,
                "sv_hostname \"<[SYRITEC] Server>  Test Host\"",
                "logfile \"/home/gameserver/server/logs/duel1.log\"",
                "// Duel config",
                "duel true",
                "//Jump: True, Crouch:False",
                "sv_nojump False",
                "sv_allowjump True",
                "// Duel32 config",
                "sv_norocketjumping true",
                "sv_doubleammo True",
                "sv_maprotation True",
                "//Map List: 2 maps.",
                "addmap MAP07",
                "addmap MAP03",
                "SV_RConPassword \"secret\"");

            // The file read is StandardSettings.txt in the working directory; the config must end
            // with the marker line, that text, then one newline.
            Assert.EndsWith("//Start non-custom section (for your records)." + Environment.NewLine
                + File.ReadAllText("StandardSettings.txt") + Environment.NewLine, config);
        }

        [Theory]
        [InlineData("rdoSurvival", "//Survival config", "survival true", "skill 2", "sv_maxlives 5")]
        [InlineData("rdoInvasion", "//Invasion config", "invasion true", "skill 2", "sv_maxlives 5")]
        [InlineData("rdoDM", "// DM config", "deathmatch true", "skill 4")]
        [InlineData("rdoCTF", "// CTF config", "ctf true", "skill 4")]
        public void SaveAsWritesTheChosenModesBlock(string mode, params string[] block)
        {
            Get<TextBox>("txtHostName").Text = "Test Host";
            Get<TextBox>("txtRconPassword").Text = "secret";
            Get<RadioButton>(mode).Checked = true;
            Get<NumericUpDown>("nudSkill").Value = 2;
            Get<NumericUpDown>("nudLives").Value = 5;

            var config = SaveAs();
            AssertLinesInOrder(config, block);

            // Only the chosen mode is switched on: a later mode line would override it.
            var modeLines = new[] { "survival true", "invasion true", "deathmatch true", "duel true", "ctf true" };
            // Exactly one trimmed line may be any mode line, so the block for a different mode
            // must not also be written.
            Assert.Single(TrimmedLines(config), modeLines.Contains);
        }

        [Theory]
        [InlineData("", "Test Host", "Please type an rcon password.")]
        [InlineData("secret", "", "Please type a hostname.")]
        public void SaveAsNeedsPasswordAndHostname(string password, string hostName, string message)
        {
            Get<TextBox>("txtRconPassword").Text = password;
            Get<TextBox>("txtHostName").Text = hostName;

            // Each empty field blocks saving with its own message before any save dialog opens.
            Assert.Equal(message, MessageShownBy(Get<Button>("btnSaveAs").PerformClick));
        }
    }
}
