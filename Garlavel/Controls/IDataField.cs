/*
 * Declares one settable string property, DataField, for implementing types.
 */
using System.Windows.Forms;

namespace Garlavel.Controls
{
    public interface IDataField
    {
        string DataField { get; set; }
    }
}
