using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UrielGuy.SyntaxHighlightingTextBox;

namespace Visual_NXC.Controls
{
    /// <summary>
    /// A RichTextBox that colours its words by a list of highlight descriptors.
    /// </summary>
    internal class highlighterBox : RichTextBox
    {
        public bool CaseSensitive { get; set; }
        // Only held: no auto-complete or undo feature uses them.
        public bool FilterAutoComplete { get; set; }
        public int MaxUndoRedoSteps { get; set; }
        public List<char> Seperators { get; } = new List<char>();
        public List<HighlightDescriptor> HighlightDescriptors { get; } = new List<HighlightDescriptor>();

        /// <summary>
        /// Colours the whole text: each word between Seperators takes the first descriptor that
        /// matches it, in the order they were added; text that none matches keeps ForeColor.
        /// </summary>
        public void RefreshHighlighting()
        {
            string text = Text;
            StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            SelectAll();
            SelectionColor = ForeColor;
            int start = 0;
            while (start < text.Length)
            {
                int end = text.IndexOfAny(Seperators.ToArray(), start);
                if (end == start)
                {
                    start++;
                    continue;
                }
                if (end < 0)
                {
                    end = text.Length;
                }
                string word = text.Substring(start, end - start);
                foreach (HighlightDescriptor descriptor in HighlightDescriptors)
                {
                    if (!(descriptor.DescriptorRecognition == DescriptorRecognition.WholeWord
                        ? word.Equals(descriptor.Token, comparison) : word.StartsWith(descriptor.Token, comparison)))
                    {
                        continue;
                    }
                    if (descriptor.DescriptorType == DescriptorType.ToEOL)
                    {
                        end = text.IndexOf('\n', start);
                    }
                    else if (descriptor.DescriptorType == DescriptorType.ToCloseToken)
                    {
                        end = text.IndexOf(descriptor.CloseToken, start + descriptor.Token.Length, comparison);
                        end = end < 0 ? end : end + descriptor.CloseToken.Length;
                    }
                    if (end < 0)
                    {
                        end = text.Length;
                    }
                    Select(start, end - start);
                    SelectionColor = descriptor.Color;
                    break;
                }
                start = end;
            }
            Select(0, 0);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Under Mono, colours set before the window exists are not drawn: set them again.
            RefreshHighlighting();
        }
    }
}
