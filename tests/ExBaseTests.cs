/*
 * Checks that an ExBase control bound to a host with SetHost reads the host's public settings
 * through Config and writes Parametros back to it. It also checks that the theme classes report
 * their files and colours. Controle copies every Config value in OnSetHost, so the test can
 * compare them after SetHost returns. A host whose Parametros has only a getter keeps its own
 * value.
 */
using System.Windows.Forms;
using Garlavel;
using Garlavel.Controls;
using Xunit;

namespace Tests
{
    public class ExBaseTests
    {
        /// <summary>
        /// Host whose property names Config reads. Every value differs, so a setting read from the
        /// wrong property shows up in the joined string. It has no TemaAtual property.
        /// </summary>
        public class Container : UserControl
        {
            public string DbArquivo { get; set; } = "dados.mdb";
            public int DbTipo { get; set; } = (int)Tipos.SQLServer;
            public int IDUnidade { get; set; } = 3;
            public int IDUsuario { get; set; } = 7;
            public string DbServidor { get; set; } = "servidor";
            public string DbDatabase { get; set; } = "vendas";
            public string DbUsuario { get; set; } = "sa";
            public string DbSenha { get; set; } = "segredo";
            public string Caption { get; set; } = "Pedidos";
            public bool Alterado { get; set; }
            public bool MaxButton { get; set; } = true;
            public bool MinButton { get; set; }
            public bool FixedSizeForm { get; set; } = true;
            public string Parametros { get; set; } = "inicial";
        }

        /// <summary>
        /// Host with a getter-only Parametros, used to show that SetParametros cannot change what
        /// GetParametros returns.
        /// </summary>
        public class ContainerSomenteLeitura : UserControl
        {
            public string Parametros { get { return "fixo"; } }
        }

        public class Controle : ExBase
        {
            public string Lido;
            public int TemaAtual;

            /// <summary>
            /// Runs during SetHost, so Config is already bound to the host here. Joining with '|'
            /// turns every setting into one string that a single assertion checks.
            /// </summary>
            protected override void OnSetHost()
            {
                Lido = string.Join("|", Config.DbArquivo, Config.DbTipo, Config.IdUnidade, Config.IdUsuario,
                    Config.DbServidor, Config.DbDatabase, Config.DbUsuario, Config.DbSenha, Config.Caption,
                    Config.Alterado, Config.MaxButton, Config.MinButton, Config.FixedSizeForm, Config.Parametros);
                TemaAtual = Config.TemaAtual;
            }
        }

        [Fact]
        public void ControleLeEEscreveConfiguracoesDoContainer()
        {
            var container = new Container();
            var controle = new Controle();

            controle.SetHost(container);

            Assert.Same(container, controle.HostContainer);
            // Order matches the join in OnSetHost. DbTipo appears as the integer of
            // Tipos.SQLServer, and booleans appear in their ToString form.
            Assert.Equal("dados.mdb|1|3|7|servidor|vendas|sa|segredo|Pedidos|False|True|False|True|inicial", controle.Lido);
            // The container defines no TemaAtual, and -1 is what Config yields for it here.
            Assert.Equal(-1, controle.TemaAtual);

            // The new value must land on the container's property and come back through
            // GetParametros.
            controle.SetParametros("cliente=42");
            Assert.Equal("cliente=42", container.Parametros);
            Assert.Equal("cliente=42", controle.GetParametros());

            // A plain ExBase can be bound too. The write is dropped, and the getter-only value
            // comes back.
            var somenteLeitura = new ExBase();
            somenteLeitura.SetHost(new ContainerSomenteLeitura());
            somenteLeitura.SetParametros("cliente=42");
            Assert.Equal("fixo", somenteLeitura.GetParametros());
        }

        [Fact]
        public void TemasDaoAoHostSeusArquivosECores()
        {
            // Both themes are held as TemaUtil, so the assertions check the values each subclass
            // supplies.
            TemaUtil preto = new TemaOffice2010Blak();
            TemaUtil branco = new TemaOffice2013();

            Assert.Equal(2897, preto.ID);
            Assert.Equal("Office2013White.ini", branco.ArquivoIni);
            Assert.NotEqual(preto.AlternativeGridRowBackColor, branco.AlternativeGridRowBackColor);
            Assert.Equal(XtremeCommandBars.XTPButtonStyle.xtpButtonCaption, branco.ButtonStyle);
            Assert.Equal(12, (int)branco.VisualTheme);
        }
    }
}
