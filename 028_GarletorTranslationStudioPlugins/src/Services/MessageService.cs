/*
 * Shows message boxes while keeping a splash screen out of the way. Each dialog is wrapped by
 * publishing a hide event on the shared event aggregator before the box and a show event after it.
 * ShowError for exceptions also logs the exception, plus Win32 error codes and the handle quota
 * from the registry. If logging throws, a second error box is shown before the main one. Every
 * dialog blocks until the user closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Events;
using Garletor.Desktop.IntegrationApi.Interfaces;

namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public class MessageService : IMessageService
    {
        #region Private Fields

        private readonly IWsEventAggregator _eventAggregator;
        private readonly IPluginLog _unhandledExceptionLogger;

        /// <summary>
        /// A public logger name constant; the constructor below asks the factory for
        /// "MessageService" instead.
        /// </summary>
        public const string UNHANDLEDEXCEPTIONLOGGER = "Garletor.TranslationStudio.Packaging.WorldServer.Services.UnhandledException";

        #endregion

        #region Constructors

        public MessageService(IWsEventAggregator eventAggregator, IPluginLoggerFactory loggerFactory)
        {
            _eventAggregator = eventAggregator;
            // The name chosen here becomes the category of every log line this service writes.
            _unhandledExceptionLogger = loggerFactory.GetLogger("MessageService");
        }

        #endregion

        #region Public Methods

        public DialogResult AskYesNoQuestion(string question)
        {
			// The splash is hidden first so it cannot cover the modal box; ShowSplashScreen
			// restores it once the answer is known.
			HideSplashScreen();
            var ret = MessageBox.Show(question, @"Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			ShowSplashScreen();
			return ret;
		}

        public void ShowError(IWin32Window owner, Exception ex)
        {
            string exText = ex?.Message;
            // For example, an exception with Message "Timeout" gives "Timeout" plus a newline, and
            // a null exception gives "Unknown exception.".
            string message = exText != null ? exText + Environment.NewLine : "Unknown exception.";

            // Any failure while logging is caught, so the user still sees the error box below.
            try
            {
				_unhandledExceptionLogger.Error(message, ex);
                if (ex is Win32Exception win32Exception)
                {
                    // Win32 errors also log their error codes and the registry handle quota, which
                    // is 0 when it cannot be read.
                    _unhandledExceptionLogger.InfoFormat("WIN32_ERRORCODE={0}#WIN32_NATIVEERRORCODE={1}", win32Exception.ErrorCode, win32Exception.NativeErrorCode);
                    _unhandledExceptionLogger.InfoFormat("USERPROCESSHANDLEQUOTA={0}",                    GetUserProcessHandleQuota());
                }
                else
                {
				    _unhandledExceptionLogger.Info(message);
                }
            }
            catch (Exception)
            {
                // The logging failure is shown first, and then the original message is still shown
                // below.
                ShowErrorImplementation(owner, "Failed to log exception.");
            }
			HideSplashScreen();
            MessageBox.Show(owner, message, @"Unhandled error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ShowSplashScreen();
		}

        public void ShowError(string text, string caption)
        {
			HideSplashScreen();
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ShowSplashScreen();
		}

        public void ShowError(IWin32Window owner, string text)
        {
            HideSplashScreen();
            MessageBox.Show(owner, text, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            ShowSplashScreen();
        }

        /// <summary>
        /// This overload hides the splash screen but, unlike the one with an owner, does not
        /// publish a show event afterwards.
        /// </summary>
        public DialogResult ShowWarning(string warning)
        {
			HideSplashScreen();
			DialogResult dr = MessageBox.Show(warning, @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return dr;
		}

        public DialogResult ShowWarning(IWin32Window owner, string warning)
        {
			HideSplashScreen();
			DialogResult dr = MessageBox.Show(owner, warning, @"Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			ShowSplashScreen();
			return dr;
		}

        public void ShowInformation(string text)
        {
            ShowInformation(text, @"Information");
        }

        public void ShowInformation(string text, string caption)
        {
            ShowInformation(text, caption, MessageBoxIcon.Information);
        }

        public DialogResult ShowYesNoError(string text)
        {
			HideSplashScreen();
			// A null owner leaves the choice of parent window to MessageBox.
			var result = MessageBox.Show(null, text, @"Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
			ShowSplashScreen();
            return result;
        }

        #endregion

        #region Protected Methods

        protected void HideSplashScreen()
		{
			_eventAggregator.Publish(new HideSplashScreenEvent());

		}

		protected void ShowSplashScreen()
		{
            _eventAggregator.Publish(new ShowSplashScreenEvent());
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Shared by both public ShowInformation overloads, which only supply the default caption
		/// and icon.
		/// </summary>
		private void ShowInformation(string text, string caption, MessageBoxIcon icon)
		{
			HideSplashScreen();

			MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);

			ShowSplashScreen();
		}

        private void ShowErrorImplementation(IWin32Window owner, string message)
        {
            // An empty message becomes null before it is passed to MessageBox.
            string finalText = null;
            if (!string.IsNullOrEmpty(message))
            {
                finalText = message;
            }
			HideSplashScreen();
            MessageBox.Show(owner, finalText, @"Unhandled error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ShowSplashScreen();
		}

        /// <summary>
        /// Reads the per-process handle quota from the Windows registry for diagnostics only.
        /// </summary>
        private int GetUserProcessHandleQuota()
        {
            try
            {
                using (RegistryKey runtimeKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows"))
                {
                    if (runtimeKey != null)
                    {
                        // If the value is missing or is not an int, the cast throws, the catch
                        // swallows it, and 0 is returned.
                        return (int)runtimeKey.GetValue("USERProcessHandleQuota");
                    }
                }
            }
            catch
            {
                // intentionally left blank
            }
            return 0;
        }
        #endregion
    }
}
