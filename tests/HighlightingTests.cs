/*
 * Checks that nxcOutputForm shows the given code in a highlighterBox as its first control and
 * colours it by the word lists it reads. Each test builds a form, takes the box and reads the
 * colour of one span with ColorOf. The third test writes its own lists under a temporary current
 * directory and restores that directory in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using Visual_NXC.Controls;
using Visual_NXC.Forms;
using Xunit;

namespace Visual_NXC.Tests
{
    public class HighlightingTests
    {
        /// <summary>
        /// Colours are compared as ARGB integers because Color equality also compares names, so a
        /// named colour and the same value built by FromArgb would differ.
        /// </summary>
        private static readonly int Green = Color.Green.ToArgb();

        private static highlighterBox Show(string code)
        {
            return (highlighterBox)new nxcOutputForm("t.nxc", code).Controls[0];
        }

        /// <summary>
        /// This selects the first occurrence of part at or after from. SelectionColor is
        /// Color.Empty when the span holds more than one colour, so a match means the whole span
        /// has that one colour.
        /// </summary>
        private static int ColorOf(highlighterBox box, string part, int from = 0)
        {
            box.Select(box.Text.IndexOf(part, from), part.Length);
            return box.SelectionColor.ToArgb();
        }

        [Fact]
        public void ShowsTheCodeColouredByTheShippedLists()
        {
            string code = "/* task\nOnFwd */\n#define X 1\ntask main() // OnFwd\n{ OnFwd(OUT_A, 75); }\n";
            nxcOutputForm form = new nxcOutputForm("square.nxc", code);
            highlighterBox box = (highlighterBox)form.Controls[0];

            Assert.Equal("square.nxc", form.Text);
            Assert.Equal(code, box.Text);
            Assert.Equal(Green, ColorOf(box, "/* task"));
            Assert.Equal(Green, ColorOf(box, "OnFwd */"));
            Assert.Equal(Color.Navy.ToArgb(), ColorOf(box, "#define X 1"));
            // The search starts at 16, the newline after the first comment, so the task inside
            // that comment is skipped.
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ColorOf(box, "task", 16));
            Assert.Equal(box.ForeColor.ToArgb(), ColorOf(box, "main"));
            Assert.Equal(Green, ColorOf(box, "// OnFwd"));
            Assert.Equal(Color.FromArgb(0xA0, 0x52, 0x2D).ToArgb(), ColorOf(box, "OnFwd", code.IndexOf("{")));
            Assert.Equal(Color.FromArgb(0x80, 0, 0x80).ToArgb(), ColorOf(box, "OUT_A"));
        }

        [Fact]
        public void MatchesWholeWordsByCaseAndRunsCommentsToTheirEnd()
        {
            highlighterBox box = Show("tasks TASK\nWait // x\nwait /* open");
            int plain = box.ForeColor.ToArgb();
            int keyword = Color.FromArgb(0, 0, 255).ToArgb();

            // Words are matched whole, so tasks stays plain, while TASK matches because case is
            // ignored by default.
            Assert.Equal(plain, ColorOf(box, "tasks"));
            Assert.Equal(keyword, ColorOf(box, "TASK"));
            Assert.Equal(Color.FromArgb(0xA0, 0x52, 0x2D).ToArgb(), ColorOf(box, "wait"));
            // The block comment has no close token, so it runs to the end of the text.
            Assert.Equal(Green, ColorOf(box, "/* open"));

            box.CaseSensitive = true;
            // Refreshing first resets all text to ForeColor, so words that no longer match turn
            // plain.
            box.RefreshHighlighting();
            Assert.Equal(plain, ColorOf(box, "TASK"));
            Assert.Equal(plain, ColorOf(box, "wait"));
        }

        [Fact]
        public void ReadsTheColourLineWithOrWithoutPrefixAndSkipsBlankLines()
        {
            string home = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "Codeview"));
            File.WriteAllText(Path.Combine(dir, "Codeview", "commands.txt"), "#COLOR=FF8000\nfoo\n\n");
            File.WriteAllText(Path.Combine(dir, "Codeview", "constants.txt"), "00FF00\nfoo\n\nbar\n");
            File.WriteAllText(Path.Combine(dir, "Codeview", "keywords.txt"), "0000FF\n");
            try
            {
                Environment.CurrentDirectory = dir;
                highlighterBox box = Show("foo  bar baz");

                Assert.Equal(Color.FromArgb(0xFF, 0x80, 0).ToArgb(), ColorOf(box, "foo"));
                Assert.Equal(Color.FromArgb(0, 0xFF, 0).ToArgb(), ColorOf(box, "bar"));
                Assert.Equal(box.ForeColor.ToArgb(), ColorOf(box, "  "));
                Assert.Equal(box.ForeColor.ToArgb(), ColorOf(box, "baz"));
            }
            finally
            {
                Environment.CurrentDirectory = home;
                Directory.Delete(dir, true);
            }
        }
    }
}
