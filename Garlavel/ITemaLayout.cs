/*
 * Declares a single parameterless RecalcLayout method for implementers to provide.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public interface ITemaLayout
    {
        void RecalcLayout();
    }
}
