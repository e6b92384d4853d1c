/*
 * Describes a link plugin. FBL exposes fixed metadata (name, author, update URL, icon) and reports
 * PlType as Link. Of its service properties, only Link returns an object; Translator,
 * Communication, Debugger and SECURITY_DESCRIPTOR return null. The Link object is a Facebook
 * instance whose Click handler opens a fixed web page.
 */
using System;
using DSP;

using System.Drawing;
namespace Facebook
{
    public class Facebook : ILink
    {
        public void Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the URL is swallowed by the empty catch, so a failed
                // launch makes the click do nothing, with no error shown.
                System.Diagnostics.Process.Start("http://www.facebook.com/ExampleSoft");
            }
            catch
            {
            }
        }
    }
    public class FBL : DSPlugin
    {
        public void Initialize()
        {

        }

        public void Dispose()
        {
           
        }

        public string UpdateUrl
        {
            get { return "http://www.examplesoft.example/PL.v"; }
        }

        public string Name
        {
            get { return "Facebook"; }
        }

        public string Author
        {
            get { return "ExampleSoft"; }
        }

        public string Description
        {
            get { return "Sample plugin"; } 
        }
        public bool Signed
        {
            get { return true; }
        }
        public Image Icon
        {
            get { return global::Facebook.Properties.Resources.facebook; }
        }

        public PluginType PlType
        {
            get { return PluginType.Link; }
        }


        public ITranslator Translator
        {
            get { return null; }
        }

        /// <summary>
        /// Created once per FBL instance, so every read of Link returns the same object.
        /// </summary>
        ILink link = new Facebook();
        public ILink Link
        {
            get { return link; }
        }



        public ICommunication Communication
        {
            get { return null; }
        }

        public IDebugger Debugger
        {
            get { return null; }
        }

        public object SECURITY_DESCRIPTOR
        {
            get { return null; }
        }
    }
}
