/*
 * Declares settable Codigo and Mensagem strings plus a Sucesso flag.
 */
using System.Windows.Forms;

namespace Garlavel
{
    public interface IResult
    {
        string Codigo { get; set; }
        string Mensagem { get; set; }
        bool Sucesso { get; set; }
    }
}
