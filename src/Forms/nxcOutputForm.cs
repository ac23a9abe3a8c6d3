/*
 * Shows a piece of code, with syntax highlighting, in a fixed-size dialog whose title comes from
 * the caller. The constructor builds the designer controls and sets up the highlighter's
 * separators, comment rules and word lists. Only then does it assign the text and refresh the
 * highlighting. The word lists come from three text files under Codeview, resolved against the
 * current working directory.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using UrielGuy.SyntaxHighlightingTextBox;

namespace Visual_NXC.Forms
{
    internal partial class nxcOutputForm : Form
    {

        /// <summary>
        /// Separators and descriptors must be registered before the text is set, so that
        /// RefreshHighlighting colors the new text with all of them.
        /// </summary>
        public nxcOutputForm(string title, string code)
        {
            InitializeComponent();
            this.Text = title;
            InitSyntaxHighlighter();
            syntaxHighlightingTextBox1.Text = code;
            syntaxHighlightingTextBox1.RefreshHighlighting();
        }

        private void InitSyntaxHighlighter()
        {
            // These characters split the text into words for the whole-word descriptors added
            // later; for example, in foo(x) the parenthesis ends foo.
            syntaxHighlightingTextBox1.Seperators.Add(' ');
            syntaxHighlightingTextBox1.Seperators.Add('.');
            syntaxHighlightingTextBox1.Seperators.Add(',');
            syntaxHighlightingTextBox1.Seperators.Add('\r');
            syntaxHighlightingTextBox1.Seperators.Add('\n');
            syntaxHighlightingTextBox1.Seperators.Add('+');
            syntaxHighlightingTextBox1.Seperators.Add('-');
            syntaxHighlightingTextBox1.Seperators.Add('\t');
            syntaxHighlightingTextBox1.Seperators.Add('(');
            syntaxHighlightingTextBox1.Seperators.Add(')');
            syntaxHighlightingTextBox1.Seperators.Add('{');
            syntaxHighlightingTextBox1.Seperators.Add('}');
            // With wrapping off, long lines stay intact and scroll sideways using both scrollbars.
            syntaxHighlightingTextBox1.WordWrap = false;
            syntaxHighlightingTextBox1.ScrollBars = RichTextBoxScrollBars.Both;

            syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor("/*", "*/", Color.Green, null, DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, false));
            syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor("//", Color.Green, null, DescriptorType.ToEOL, DescriptorRecognition.StartsWith, false));
            syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor("#", Color.Navy, null, DescriptorType.ToEOL, DescriptorRecognition.StartsWith, false));

            // The three word lists are added in this order, each in its own color, after the
            // comment and directive rules.
            LoadCommands();
            LoadConstants();
            LoadKeywords();
        }

        /// <summary>
        /// The first line must be a header such as #COLOR=RRGGBB. Each later line is trimmed and
        /// becomes a whole-word descriptor in that color. A missing file makes File.OpenText throw,
        /// and an empty file makes ReadLine return null, so Replace throws.
        /// </summary>
        private void LoadKeywords()
        {
            using (StreamReader sr = File.OpenText("Codeview\\keywords.txt"))
            {
                string colorParam = sr.ReadLine();
                // Stripping the prefix leaves just the hex digits for stringToColor.
                colorParam = colorParam.Replace("#COLOR=", "");
                Color color = stringToColor(colorParam);

                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor(s.Trim(), color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Reads constants.txt with the same header-then-words format as LoadKeywords.
        /// </summary>
        private void LoadConstants()
        {
            using (StreamReader sr = File.OpenText("Codeview\\constants.txt"))
            {
                string colorParam = sr.ReadLine();
                colorParam = colorParam.Replace("#COLOR=", "");
                Color color = stringToColor(colorParam);

                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor(s.Trim(), color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));
                }
                sr.Close();
            }

        }

        /// <summary>
        /// Reads commands.txt with the same header-then-words format as LoadKeywords.
        /// </summary>
        private void LoadCommands()
        {
            using (StreamReader sr = File.OpenText("Codeview\\commands.txt"))
            {
                string colorParam = sr.ReadLine();
                colorParam = colorParam.Replace("#COLOR=", "");
                Color color = stringToColor(colorParam);

                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    syntaxHighlightingTextBox1.HighlightDescriptors.Add(new HighlightDescriptor(s.Trim(), color, null, DescriptorType.Word, DescriptorRecognition.WholeWord, false));
                }
                sr.Close();
            }
        }

        /// <summary>
        /// Reads the first six characters as three hex pairs, so "FF8000" gives R=255, G=128, B=0
        /// at full opacity. Characters after the sixth are ignored. A shorter string throws
        /// ArgumentOutOfRangeException, and non-hex digits throw FormatException.
        /// </summary>
        private Color stringToColor(string paramValue)
        {
            int R = Int32.Parse(paramValue.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int G = Int32.Parse(paramValue.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
            int B = Int32.Parse(paramValue.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

            return Color.FromArgb(R, G, B);
        }
    }
}
