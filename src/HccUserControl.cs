using System.Web.UI;

namespace Velvarex.Modules.Core.Admin.AppCode
{
    /// <summary>
    /// Base of the admin's user controls; Localization reads the control's own local resources
    /// (App_LocalResources/&lt;control's file&gt;.resx).
    /// </summary>
    public class HccUserControl : UserControl
    {
        protected LocalResources Localization
        {
            get { return new LocalResources(this); }
        }

        public class LocalResources
        {
            private readonly HccUserControl _control;

            public LocalResources(HccUserControl control)
            {
                _control = control;
            }

            public string GetString(string key)
            {
                return (string)_control.GetLocalResourceObject(key);
            }
        }
    }
}
