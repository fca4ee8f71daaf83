/*
 * Entry point that handles two command-line forms, each of which terminates the process. When
 * neither form matches, it runs the app service host with DesktopExtensionMethods.
 */
using System;
using CommunityToolkit.AppServices;
using System.Diagnostics.CodeAnalysis;
using ElteNo.DesktopExtension.Methods;
using System.Threading.Tasks;
using ElteNo.Interop.WindowManagement;
using ElteNo.DesktopExtension.Utils;
using ElteNo.Interop.ProcessManagement;
using System.Linq;

namespace ElteNo.DesktopExtension
{
    internal static class Program
    {
        private static async Task Main(string[] args)
        {
            // A handled argument has already ended the process, so the host never starts for it.
            if (await TryManageArgumentsAsync(args)) { return; }

            await AppServiceComponent.RunAsync<DesktopExtensionMethods>();
        }

        private static async ValueTask<bool> TryManageArgumentsAsync(string[] args)
        {
            if (args != null && args.Length >= 1)
            {
                string argument = args[0];
                if (argument != null && Uri.TryCreate(argument, UriKind.Absolute, out var uri))
                {
                    if (uri.Scheme == "ms-windows-store-deskext" && string.Equals(uri.Host, "completeAndroidInstall", StringComparison.InvariantCultureIgnoreCase))
                    {
                        AndroidActions actions = new();
                        bool success = await actions.CompleteInstallationAsync(argument);
                        // Exit code 0 on success and -1 otherwise.
                        Exit(success ? 0 : -1);

                        return true;
                    }
                }
            }

            // Matches only an exact "/prepareMiniPDP" element, at any position in args.
            if (args.Contains("/prepareMiniPDP"))
            {
                WindowManager.HideWindow(WindowHelper.GetHwndOfMainWindow());

                Exit(0);
                return true;
            }

            return false;
        }

        internal static void Exit(int exitCode)
        {
            // Ends the process with the given code through ProcessManager.
            ProcessManager.TerminateCurrentProcess(exitCode);
        }
    }
}
