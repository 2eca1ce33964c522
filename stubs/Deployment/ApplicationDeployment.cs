// Stand-in for System.Deployment's ApplicationDeployment, which Mono does not have. The program
// is never installed by ClickOnce here, so it reports that it was not network-deployed.
using System;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidOperationException("The application was not network-deployed."); }
        }

        public Version CurrentVersion
        {
            get { return null; }
        }
    }
}
