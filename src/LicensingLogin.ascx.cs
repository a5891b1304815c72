/*
 * Provides a choice between signing in to a licensing service and registering a new account with
 * it, and raises ViewList once credentials are accepted. OnInit wires the radio list and both
 * buttons, and Page_Load localizes the view on the first request. On that first request,
 * credentials already in the session are checked with the service, so a returning user can skip
 * the form. Login and registration both store the accepted credentials in the session before
 * raising ViewList. A failure during either is logged and shown as a localized error in msg.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using Velvarex.Commerce;
using Velvarex.Modules.Core.Admin.AppCode;
using Velvarex.Licensing.Common.DataContracts;
using Velvarex.Licensing.Common;
using DotNetNuke.Services.Exceptions;

namespace Velvarex.Modules.Core.Admin.Controls
{
    public partial class LicensingLogin : HccUserControl
    {
        /// <summary>
        /// Raised with empty arguments whenever credentials are accepted; this control does nothing
        /// else on success, so moving on to another view is up to the subscriber.
        /// </summary>
        public event EventHandler<ViewListEventArgs> ViewList;        

        /// <summary>
        /// Handlers are attached during Init on every request, postbacks included, so they are in
        /// place before ASP.NET raises the postback events after Load.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            rblLoginOptions.SelectedIndexChanged += rblLoginOptions_SelectedIndexChanged;
            btnLogin.Click += btnLogin_Click;
            btnRegister.Click += btnRegister_Click;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request populates and localizes the controls; on postbacks the radio
            // items come back from view state instead.
            if (!IsPostBack)
            {
                LocalizeView();

                // Session credentials are checked with the service again rather than accepted as
                // they are. If the check fails or throws, the login form simply stays on screen.
                if (SessionManager.MarketingCredentials != null)
                {
                    try
                    {
                        using (var svc = new LicensingService(SessionManager.MarketingCredentials))
                        {
                            if (svc.CanLogin())
                            {
                                OnViewList(new ViewListEventArgs());
                            }                            
                        }
                    }
                    catch (Exception)
                    {                        
                    }
                }
            }
        }

        protected void rblLoginOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cases match the item values added in LocalizeView; any other value leaves the
            // active view unchanged.
            switch (rblLoginOptions.SelectedValue)
            {
                case "Login":
                    mvLogin.SetActiveView(vLogin);
                    break;
                case "Register":
                    mvLogin.SetActiveView(vRegister);
                    break;
            }
        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                // When any validator on the page fails, nothing is sent to the service and the
                // validators show their own messages.
                if (Page.IsValid)
                {
                    var credentials = new CredentialsDTO();
                    credentials.Username = this.txtLoginUsername.Text;
                    credentials.Password = this.txtLoginPassword.Text;
                                        
                    using (var svc = new LicensingService(credentials))
                    {
                        var result = svc.CanLogin();
                        // The credentials reach the session only after the service accepts them. A
                        // false result leaves the form as it is, with no message shown.
                        if (result)
                        {
                            SessionManager.MarketingCredentials = credentials;
                            OnViewList(new ViewListEventArgs());
                        }
                    }
                }
            }
            catch (Exception ex)
            {                                
                // Exceptions from building the service or checking credentials end up here: they
                // are logged through the platform and replaced by one localized message.
                Exceptions.LogException(ex);
                this.msg.ShowError(Localization.GetString("LoginConnectionError"));
            }
        }

        protected void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {                
                if (Page.IsValid)
                {
                    var userModel = new UserDTO();
                    userModel.FirstName = txtFirstName.Text;
                    userModel.LastName = txtLastName.Text;
                    userModel.Username = txtUsername.Text;
                    userModel.Email = txtEmail.Text;
                    userModel.Password = txtPassword.Text;
                    
                    // Registration builds the service without credentials. On success the new
                    // username and password become the session credentials, so the next
                    // first-request check in Page_Load can sign in without the form.
                    using (var svc = new LicensingService())
                    {
                        var result = svc.Register(userModel);
                        if (result)
                        {
                            SessionManager.MarketingCredentials = new CredentialsDTO { 
                                Username = userModel.Username,
                                Password = userModel.Password
                            };
                            OnViewList(new ViewListEventArgs());
                        }
                    }
                }
            }
            catch (Exception ex)
            {                                
                Exceptions.LogException(ex);
                this.msg.ShowError(Localization.GetString("CannotRegister"));
            }
        }

        /// <summary>
        /// The null check lets the control raise the event when nothing has subscribed.
        /// </summary>
        private void OnViewList(ViewListEventArgs eventArgs)
        {
            if (ViewList != null)
            {
                ViewList(this, eventArgs);
            }
        }

        private void LocalizeView()
        {
            // The count check stops a second call from adding duplicate items. The first item,
            // "Login", is preselected.
            if (rblLoginOptions.Items.Count == 0)
            {
                rblLoginOptions.Items.Add(new System.Web.UI.WebControls.ListItem(Localization.GetString("Login"), "Login"));
                rblLoginOptions.Items.Add(new System.Web.UI.WebControls.ListItem(Localization.GetString("Register"), "Register"));

                rblLoginOptions.Items[0].Selected = true;
            }

            // The login and registration username and password validators share the same resource
            // keys, so each pair shows identical messages.
            rfvLoginUsername.ErrorMessage = Localization.GetString("rfvUsername.ErrorMessage");
            rfvLoginPassword.ErrorMessage = Localization.GetString("rfvPassword.ErrorMessage");            
            rfvEmailAddress.ErrorMessage = Localization.GetString("rfvEmailAddress.ErrorMessage");
            rfvUsername.ErrorMessage = Localization.GetString("rfvUsername.ErrorMessage");
            rfvPassword.ErrorMessage = Localization.GetString("rfvPassword.ErrorMessage");
            rfvConfirmPassword.ErrorMessage = Localization.GetString("rfvConfirmPassword.ErrorMessage");
            cvConfirmPassword.ErrorMessage = Localization.GetString("cvConfirmPassword.ErrorMessage");
        }
    }
}
