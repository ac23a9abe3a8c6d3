// Stand-in for the outside component UrielGuy.SyntaxHighlightingTextBox, which no package serves
// here: only the members that nxcOutputForm calls; a descriptor keeps the values it is given.
using System.Drawing;

namespace UrielGuy.SyntaxHighlightingTextBox
{
    public enum DescriptorType
    {
        Word,
        ToEOL,
        ToCloseToken
    }

    public enum DescriptorRecognition
    {
        WholeWord,
        StartsWith
    }

    public class HighlightDescriptor
    {
        public readonly string Token;
        public readonly string CloseToken;
        public readonly Color Color;
        public readonly Font Font;
        public readonly DescriptorType DescriptorType;
        public readonly DescriptorRecognition DescriptorRecognition;
        public readonly bool UseForAutoComplete;

        public HighlightDescriptor(string token, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition descriptorRecognition, bool useForAutoComplete)
            : this(token, null, color, font, descriptorType, descriptorRecognition, useForAutoComplete)
        {
        }

        public HighlightDescriptor(string token, string closeToken, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition descriptorRecognition, bool useForAutoComplete)
        {
            Token = token;
            CloseToken = closeToken;
            Color = color;
            Font = font;
            DescriptorType = descriptorType;
            DescriptorRecognition = descriptorRecognition;
            UseForAutoComplete = useForAutoComplete;
        }
    }
}
