/*
 * Contract for a code element of a given CodeType: it has a name, yields its source text, and
 * draws itself as a block from an origin.
 */
using System;
using System.Drawing;
using SpiderApplicationsToolkit;

namespace Visual_NXC.Classes
{
    internal enum CodeType
    {
        Thread,
        Method,
        Enum,
        Struct,
        Custom
    }
    internal interface ICodeElement
    {
        string Name { get; set; }
        string GenerateCode { get; }
        /// <summary>
        /// Drawing starts at the given origin, and the point where the block ended comes back
        /// through end.
        /// </summary>
        void DrawGuiBlock(System.Drawing.Graphics g, Point orgin, out Point end);
        CodeType Type { get; }
    }
}
