/*
 * Watches on a background thread for a removable drive of at most 2 MB and reports when it appears
 * and disappears. The loop is a state machine: Start, Pause and Abort set the logical state
 * (Running, Paused, Aborted) from other threads. The connection status (SearchStarted,
 * MgwConnected, MgwDisconnected) lives only on the worker thread and is raised through
 * OnStatusChange each time it changes. While searching, the worker rescans every 3 s; once
 * connected, it checks every second that the found drive is still mounted. Handlers run on the
 * worker thread, not the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Management;

namespace ProgrammingTool
{
    public class LocalConnectionThread
    {
        public enum LocalConnectionStatusCode
        {
            SearchStarted,
            MgwConnected,
            MgwDisconnected
        };

        private enum LogicalState
        {
            Running,
            Paused,
            Aborted
        };



        private const uint MgwDriveSize = 2097152; // 2MB flash
        private const int SearchInterval = 3000;
        private const int PauseInterval = 1000;
        private const int ValidateDriveInterval = 1000;

        private Thread m_Thread = null;
        private LogicalState m_ThreadLogicalState = LogicalState.Running;

        private string m_DriveLetter = null;
        
        public LocalConnectionThread()
        {
        }

        public string DriveLetter
        {
            get
            {
                lock (this)
                {
                    return m_DriveLetter;
                }
            }
        }


        public delegate void LocalConnectionStatusChange(LocalConnectionStatusCode a_Status);

        /// <summary>
        /// Invoked without a null check, so a handler must be attached before Start, or the worker
        /// thread throws on its first status.
        /// </summary>
        public event LocalConnectionStatusChange OnStatusChange = null;


        public void Start()
        {
            // The first call creates and starts the thread; later calls only set the state back to
            // Running, which resumes after Pause.
            if (m_Thread == null)
            {
                ThreadStart threadfunc = new ThreadStart(localConnectionThreadFunc);
                m_Thread = new Thread(threadfunc);
                m_Thread.IsBackground = true;
                m_ThreadLogicalState = LogicalState.Running;
                m_Thread.Start();
            }
            else
            {
                m_ThreadLogicalState = LogicalState.Running;
            }
        }


        /// <summary>
        /// Takes effect when the worker next checks the state, after up to one sleep interval (at
        /// most 3 s).
        /// </summary>
        public void Abort()
        {
            lock (this)
            {
                m_ThreadLogicalState = LogicalState.Aborted;
            }
        }

        public void Pause()
        {
            lock (this)
            {
                m_ThreadLogicalState = LogicalState.Paused;
            }
        }



        // private and helper functions
        private bool searchForMgwMsdDrive(ref string a_DriveLetter)
        {
            a_DriveLetter = string.Empty;
            DriveInfo[] driveInfo = DriveInfo.GetDrives();
            // Mono on Unix reports no drive as Removable and names a drive by its mount path, which then takes the letter's place
            bool unix = (Environment.OSVersion.Platform == PlatformID.Unix);
            for (int i = 0; i < driveInfo.Length; ++i)
            {
                // A drive qualifies when it is ready, removable (any drive on Unix) and no larger
                // than 2097152 bytes; the first one in GetDrives order wins.
                if ((true == driveInfo[i].IsReady) && (unix || DriveType.Removable == driveInfo[i].DriveType) && (driveInfo[i].TotalSize <= MgwDriveSize))
                {
                    // On Windows "E:\" becomes "E:".
                    a_DriveLetter = unix ? driveInfo[i].Name : driveInfo[i].Name.Remove(2); // remove the sub directory "\"
                    return true;
                }
            }

            return false;
        }

        private bool validateMgwMsdDriveExistant(string a_DriveLetter)
        {
            DriveInfo drive;
            try
            {
                // An invalid or vanished drive name throws and is treated as gone; "E:" yields the
                // name "E:\", which starts with "E:".
                drive = new DriveInfo(a_DriveLetter);
                // an unmounted path resolves to the mount that holds it, whose name differs
                if ((true == drive.IsReady) && drive.Name.StartsWith(a_DriveLetter))
                {
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// SearchStarted and MgwDisconnected are handled alike: search, and on success switch to
        /// MgwConnected and raise it; on failure, sleep SearchInterval and search again on the next
        /// pass.
        /// </summary>
        private void handleRunningState(ref LocalConnectionStatusCode status)
        {
            switch (status)
            {
                case LocalConnectionStatusCode.SearchStarted:
                case LocalConnectionStatusCode.MgwDisconnected:
                    if (searchForMgwMsdDrive(ref m_DriveLetter) == true)
                    {
                        status = LocalConnectionStatusCode.MgwConnected;
                        OnStatusChange.Invoke(status);
                    }
                    else
                    {
                        Thread.Sleep(SearchInterval);
                    }
                    break;

                case LocalConnectionStatusCode.MgwConnected:
                    if (validateMgwMsdDriveExistant(m_DriveLetter) == false)
                    {
                        status = LocalConnectionStatusCode.MgwDisconnected;
                        OnStatusChange.Invoke(status);
                    }
                    else
                    {
                        Thread.Sleep(ValidateDriveInterval);
                    }
                    break;
            }
        }
        private void handlePausedState()
        {
            Thread.Sleep(PauseInterval);
        }

        private void localConnectionThreadFunc()
        {
            // Status always starts at SearchStarted and is raised once before the loop.
            m_DriveLetter = string.Empty;
            LocalConnectionStatusCode status = LocalConnectionStatusCode.SearchStarted;
            OnStatusChange.Invoke(status);

            // Paused only sleeps and keeps the status and drive letter, so resuming continues from
            // the last status.
            while (m_ThreadLogicalState != LogicalState.Aborted)
            {
                // state machine processing
                switch (m_ThreadLogicalState)
                {
                    case LogicalState.Running:
                        handleRunningState(ref status);
                        break;

                    case LogicalState.Paused:
                        handlePausedState();
                        break;
                }
            }
        }
    }


}
