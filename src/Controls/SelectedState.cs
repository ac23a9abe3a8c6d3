/*
 * Three selection states, None, Over and Selected, with no behavior attached here.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;
using Visual_NXC.Classes;
using Visual_NXC.Forms;

namespace Visual_NXC.Controls
{
    internal enum SelectedState
    {
        None,
        Over,
        Selected
    }
}
