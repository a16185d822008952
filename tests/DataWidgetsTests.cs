/*
 * Checks that the event providers of the grid, combo and drop-down event interfaces pass events
 * raised on a PontoConexao to the delegates attached through them. Each test builds the provider
 * from the _Event interface's ComEventInterface attribute and attaches handlers. It removes one
 * handler by its own delegate and tries to remove a freshly written lambda. It then raises events
 * and checks the ref arguments, the handler counters and Conectados. Disposing the provider must
 * then bring Conectados to zero.
 */
using System;
using System.Runtime.InteropServices;
using SSDataWidgets_B;
using Stubs;
using Xunit;

namespace Tests
{
    public class DataWidgetsTests
    {
        // Does the runtime's part: creates the provider named by the _Event interface's attribute.
        static T Provedor<T>(PontoConexao controle)
        {
            // Indexing [0] throws if T carries no ComEventInterface attribute, so T must be one of
            // the _Event interfaces.
            var atributo = (ComEventInterfaceAttribute)typeof(T).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            // The provider type is built with the control as its single constructor argument.
            return (T)Activator.CreateInstance(atributo.EventProvider, controle);
        }

        [Fact]
        public void GridEntregaEventosAosHandlers()
        {
            var controle = new PontoConexao(typeof(_DSSDBGridEvents));
            var eventos = Provedor<_DSSDBGridEvents_Event>(controle);
            int cliques = 0, outros = 0;
            _DSSDBGridEvents_ClickEventHandler clique = () => cliques++;
            _DSSDBGridEvents_ClickEventHandler outro = () => outros++;
            eventos.add_Click(clique);
            eventos.add_Click(outro);
            eventos.add_KeyDown((ref short tecla, short shift) => tecla = (short)(tecla + shift));

            eventos.remove_Click(clique);
            // A new lambda is a different delegate from any attached one, so this removal matches
            // nothing and outro stays attached, as outros == 1 below requires.
            eventos.remove_Click(() => outros++);
            short valor = 65;
            // With valor 65 and shift 1, the KeyDown handler writes 65 + 1 = 66 back through the
            // ref parameter.
            controle.Raise(s => ((_DSSDBGridEvents)s).KeyDown(ref valor, 1));
            controle.Raise(s => ((_DSSDBGridEvents)s).Click());

            Assert.Equal(66, valor);
            Assert.Equal(0, cliques);
            Assert.Equal(1, outros);
            // Two sinks are expected, one for each handler still attached: outro and the KeyDown
            // handler.
            Assert.Equal(2, controle.Conectados);
            ((IDisposable)eventos).Dispose();
            Assert.Equal(0, controle.Conectados);
        }

        [Fact]
        public void ComboEntregaEventosAosHandlers()
        {
            var controle = new PontoConexao(typeof(_DSSDBComboEvents));
            var eventos = Provedor<_DSSDBComboEvents_Event>(controle);
            int rolagens = 0;
            _DSSDBComboEvents_ScrollEventHandler rolar = (ref short cancelar) => { rolagens++; cancelar = 1; };
            _DSSDBComboEvents_ScrollEventHandler contar = (ref short cancelar) => rolagens += 10;
            eventos.add_Scroll(rolar);
            eventos.add_Scroll(contar);

            eventos.remove_Scroll(contar);
            eventos.remove_Scroll((ref short cancelar) => rolagens++);
            short valor = 0;
            controle.Raise(s => ((_DSSDBComboEvents)s).Scroll(ref valor));

            Assert.Equal(1, valor);
            // Only rolar ran, giving 1 rather than 11, because contar was removed before the
            // raise.
            Assert.Equal(1, rolagens);
            Assert.Equal(1, controle.Conectados);
            ((IDisposable)eventos).Dispose();
            Assert.Equal(0, controle.Conectados);
        }

        [Fact]
        public void DropDownEntregaEventosAosHandlers()
        {
            var controle = new PontoConexao(typeof(_DSSDBDropDownEvents));
            var eventos = Provedor<_DSSDBDropDownEvents_Event>(controle);
            string lista = null;
            _DSSDBDropDownEvents_ValidateListEventHandler validar = (ref string texto, ref short cancelar) => { lista = texto; texto = texto.ToUpper(); };
            _DSSDBDropDownEvents_ValidateListEventHandler recusar = (ref string texto, ref short cancelar) => cancelar = 1;
            eventos.add_ValidateList(validar);
            eventos.add_ValidateList(recusar);

            eventos.remove_ValidateList(recusar);
            eventos.remove_ValidateList((ref string texto, ref short cancelar) => lista = texto);
            string valor = "abc";
            short cancela = 0;
            // validar records "abc" and writes "ABC" back through texto, while recusar was
            // removed, so cancela stays 0.
            controle.Raise(s => ((_DSSDBDropDownEvents)s).ValidateList(ref valor, ref cancela));

            Assert.Equal("abc", lista);
            Assert.Equal("ABC", valor);
            Assert.Equal(0, cancela);
            Assert.Equal(1, controle.Conectados);
            ((IDisposable)eventos).Dispose();
            Assert.Equal(0, controle.Conectados);
        }
    }
}
