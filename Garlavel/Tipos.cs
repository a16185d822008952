/*
 * Declares an enum with explicit values: Access zero, SQLServer one.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public enum Tipos 
    {
        Access = 0,
        SQLServer = 1
    }
}
