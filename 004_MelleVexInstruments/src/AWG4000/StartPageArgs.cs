using System;
using MelleVex.Instruments.AWG4000.Classes;

namespace MelleVex.Instruments.AWG4000
{
    /// <summary>
    /// Raised by the start page once a new workspace has been created.
    /// </summary>
    public class StartPageNewWorkspaceArgs : EventArgs
    {
        private Workspace workspace;

        public StartPageNewWorkspaceArgs(Workspace ws)
        {
            workspace = ws;
        }

        public Workspace Workspace
        {
            get { return workspace; }
        }
    }

    /// <summary>
    /// Raised by the start page once a workspace file has opened without error.
    /// </summary>
    public class StartPageOpenWorkspaceArgs : EventArgs
    {
        private string workspaceFile;

        public StartPageOpenWorkspaceArgs(string file)
        {
            workspaceFile = file;
        }

        public string WorkspaceFile
        {
            get { return workspaceFile; }
        }
    }
}
