/*
 * Wraps any object, such as a host control, and exposes its database, user and window settings as
 * typed properties. Each property reads or writes the property of the same name on that object by
 * reflection. Reads never throw: strings and booleans fall back to empty or false after a message
 * box, and integers fall back to -1 or 0 without one. Writes go straight to the wrapped object, so
 * any failure there reaches the caller.
 */
using System;
using System.Windows.Forms;
using System.Reflection;


namespace Garlavel
{
	public class DbConfig
	{
        Object ConfigObject;

        /// <summary>
        /// Criar um wrapper em um objeto de diferentes configurações de acesso ao banco de dados
        /// </summary>
        /// <param name="config"></param>
		public DbConfig(Object config)
		{
            ConfigObject = config;
		}

        public String DbArquivo { get { return this.GetValueString("DbArquivo"); } set { this.SetValue("DbArquivo", value); } }
        public int DbTipo { get { return this.GetValueInt("DbTipo"); } set { this.SetValue("DbTipo", value); } }

        /// <summary>
        /// The wrapped object must expose IDUnidade and IDUsuario with exactly this capitalisation,
        /// because the lookup by name is case-sensitive.
        /// </summary>
        public int IdUnidade { get { return this.GetValueInt("IDUnidade"); } set { this.SetValue("IDUnidade", value); } }
        public int IdUsuario { get { return this.GetValueInt("IDUsuario"); } set { this.SetValue("IDUsuario", value); } }
        public int TemaAtual { get { return this.GetValueInt("TemaAtual"); } set { this.SetValue("TemaAtual", value); } }

        public String DbServidor { get { return this.GetValueString("DbServidor"); } set { this.SetValue("DbServidor", value); } }
        public String DbDatabase { get { return this.GetValueString("DbDatabase"); } set { this.SetValue("DbDatabase", value); } }
        public String DbUsuario { get { return this.GetValueString("DbUsuario"); } set { this.SetValue("DbUsuario", value); } }
        public String DbSenha { get { return this.GetValueString("DbSenha"); } set { this.SetValue("DbSenha", value); } }

        public String Caption { get { return this.GetValueString("Caption"); } set { this.SetValue("Caption", value); } }
        public bool Alterado { get { return this.GetValueBool("Alterado"); } set { this.SetValue("Alterado", value); } }
        public bool MaxButton { get { return this.GetValueBool("MaxButton"); } set { this.SetValue("MaxButton", value); } }
        public bool MinButton { get { return this.GetValueBool("MinButton"); } set { this.SetValue("MinButton", value); } }
        public bool FixedSizeForm { get { return this.GetValueBool("FixedSizeForm"); } set { this.SetValue("FixedSizeForm", value); } }
        public String Parametros { get { return this.GetValueString("Parametros"); } set { this.SetValue("Parametros", value); } }


        private String GetValueString(String name)
        {
            string resultado = null;
            try
            {
                // If the property's value is null, ToString throws, so a null value is reported
                // and returned as an empty string, the same as a missing property.
                resultado = ConfigObject.GetType().InvokeMember(name, BindingFlags.GetProperty, null, ConfigObject, null).ToString();
            }
            catch (System.Exception e)
            {
                resultado = string.Empty;
                MessageBox.Show(name + " -> " + e.ToString());
            }
            return resultado;
        }

        private bool GetValueBool(String name)
        {
            bool ret = false;
            try
            {
                // Convert.ToBoolean turns a null value into false and accepts strings such as
                // "True". Anything it cannot convert lands in the catch.
                ret = Convert.ToBoolean(ConfigObject.GetType().InvokeMember(name, BindingFlags.GetProperty, null, ConfigObject, null));
            }
            catch (Exception e)
            {
                ret = false;
                MessageBox.Show(name + " -> " + e.ToString());
            }
            return ret;
        }

        private int GetValueInt(String name)
        {
            // A missing property leaves this -1 in place, while a failed conversion yields 0. For
            // example, an empty string value throws in Convert.ToInt32 and ends as 0, whereas an
            // absent property gives -1.
            int resultado = -1;

            try
            {
                PropertyInfo pInfo = ConfigObject.GetType().GetProperty(name);
                if (pInfo != null)
                    resultado = Convert.ToInt32(pInfo.GetValue(ConfigObject, null));
            }
            catch (Exception)
            {
                resultado = 0;
            }

            return resultado;
        }

        private void SetValue(String name, Object value)
        {
            // There is no catch here, so a missing or read-only property throws to the caller;
            // ExBase.SetParametros wraps its call in a try for this reason.
            ConfigObject.GetType().InvokeMember(name, BindingFlags.SetProperty, null, ConfigObject, new object[] { value });
        }
	}
}
