using System;
using System.Runtime.InteropServices;
using SSDataWidgets_B;
using Stubs;

namespace DataWidgets
{
    /// <summary>
    /// Does the runtime's part for the data grid: creates the event provider named by the
    /// _DSSDBGridEvents_Event interface's ComEventInterface attribute on the stand-in control,
    /// attaches a Click and a Scroll handler and has the stand-in raise both.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            var grid = new PontoConexao(typeof(_DSSDBGridEvents));
            var atributo = (ComEventInterfaceAttribute)typeof(_DSSDBGridEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            var eventos = (_DSSDBGridEvents_Event)Activator.CreateInstance(atributo.EventProvider, grid);

            eventos.add_Click(() => Console.WriteLine("Click recebido"));
            eventos.add_Scroll((ref short cancelar) =>
            {
                Console.WriteLine("Scroll recebido, cancelar = {0}; o handler cancela", cancelar);
                cancelar = 1;
            });

            short valor = 0;
            grid.Raise(s => ((_DSSDBGridEvents)s).Click());
            grid.Raise(s => ((_DSSDBGridEvents)s).Scroll(ref valor));
            Console.WriteLine("cancelar voltou ao controle como {0}", valor);
        }
    }
}
