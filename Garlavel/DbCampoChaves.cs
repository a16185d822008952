/*
 * Declares a three-value enum, hidden from COM, numbered implicitly from zero.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Garlavel
{
    [ComVisible(false)]
    public enum DbCampoChaves 
    {
        Nenhuma,
        Simples,
        Calculada
    }
}
