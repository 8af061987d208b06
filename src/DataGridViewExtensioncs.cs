using System.Reflection;
using System.Windows.Forms;

namespace Bliss
{
    public static class DataGridViewExtensioncs
    {
        /// <summary>
        /// Sets the grid's protected DoubleBuffered property, so redrawn pictures do not flicker.
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool ustawienie)
        {
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(dgv, ustawienie, null);
        }
    }
}
