/*
 * Base user control that is bound to a host control after construction. SetHost stores the host,
 * wraps it in a DbConfig that reads and writes the host's properties by reflection, and then runs
 * the OnSetHost hook. InitInterface runs the OnInitInterface hook, where subclasses can build
 * their interface. SetParametros and GetParametros pass a parameter string through the host's
 * Parametros property, and they tolerate hosts where that property is read-only or missing.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace Garlavel.Controls
{
	public class ExBase : UserControl
	{
        Control fHostContainer;
        DbConfig fConfig;

		public ExBase()
		{
		}

        public void SetHost(Control hostContainer)
        {
            fHostContainer = hostContainer;
            // The DbConfig is created before the hook runs, so overrides of OnSetHost can already
            // use Config.
            fConfig = new DbConfig(hostContainer);
            this.OnSetHost();
        }

        public void InitInterface()
        {
            this.OnInitInterface();
        }

        protected virtual void OnSetHost()
        {
        }

        protected virtual void OnInitInterface()
        {
        }

        public System.Windows.Forms.Control HostContainer
        {
            get { return fHostContainer; }
        }

        protected Garlavel.DbConfig Config
        {
            get { return fConfig; }
        }

        public void SetParametros(String parametros)
        {
            try
            {
                if (fConfig != null)
                    fConfig.Parametros = parametros;
            }
            catch (Exception)
            {
                // Ignora o erro ao setar uma propriedade Read-Only
            }

            // Alterar no container a propriedade dos parametros
            if (fHostContainer != null)
            {
                PropertyInfo pInfo = fHostContainer.GetType().GetProperty("Parametros");
                if (pInfo != null)
                {
                    try
                    {
                        pInfo.SetValue(fHostContainer, parametros, null);
                    }
                    catch(Exception)
                    {
                        // Ignora o erro ao setar uma propriedade Read-Only
                    }
                }
            }
        }

        public String GetParametros()
        {
            // SetHost must have been called first, because fConfig is read without a null check.
            // If the host's own Parametros value is readable and non-null, it replaces this one.
            String parametros = fConfig.Parametros;

            if (fHostContainer != null)
            {
                PropertyInfo pInfo = fHostContainer.GetType().GetProperty("Parametros");
                if (pInfo != null)
                {
                    try
                    {
                        Object value = pInfo.GetValue(fHostContainer, null);
                        if (value != null)
                            parametros = value.ToString();
                    }
                    catch (Exception)
                    {
                        // Ignora o erro ao ler a propriedade
                    }
                }
            }

            return parametros;
        }
	}
}
