/*
 * Runs a single-client TCP server on a background thread and relays its traffic. Start launches
 * RemoteConnectionThreadFunc, which listens on the port from AppConfig and accepts one client
 * asynchronously through DoAcceptTcpClientCallback. It then reads in chunks, hands each chunk to
 * OnDataReceived and reports progress through OnStatusChange. Other threads steer the loop only
 * through the shared m_ThreadLogicalState flag (Pause, Abort, and Start to resume). They write to
 * the client with sendData, which takes the same stream lock as the reader. CloseConnection tears
 * down the stream, client and listener, then reports Terminated.
 */
using System;
using System.Threading;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;
using VersionPlugIn;

namespace ProgrammingTool
{
    public class RemoteConnectionThread
    {
        /// <summary>
        /// Used as the stream's write timeout and as the time Pause blocks its caller, in
        /// milliseconds.
        /// </summary>
        private const int m_DelayBeforeCloseSocket = 5000;
        /// <summary>
        /// The number of consecutive one-second idle polls allowed before the read loop gives up,
        /// about 70 seconds with no incoming data.
        /// </summary>
        private const int m_MaxReadRetries = 70;

        public enum RemoteConnectionStatusCode 
        { 
            SendConnectionSms,
            WaitForConnection,
            Connected, 
            ConnectedAndAuthorized, 
            Disconnected, 
            Terminated 
        };
        public delegate void RemoteConnectionDataReceived(byte[] data);
        public delegate void RemoteConnectionStatusChange(RemoteConnectionStatusCode a_Status);
        private enum LogicalState { Running, Paused, Aborted };

        //function delegrate
        private RemoteConnectionStatusChange m_RemoteConnectionStatusChange;
        /// <summary>
        /// The delegate is invoked directly with no null check, so a handler must be subscribed to
        /// OnStatusChange before Start runs or CloseConnection is called.
        /// </summary>
        private RemoteConnectionStatusChange OnRemoteConnectionStatusChange { get { return m_RemoteConnectionStatusChange; } set { m_RemoteConnectionStatusChange = value; } }
        public event RemoteConnectionStatusChange OnStatusChange { add { OnRemoteConnectionStatusChange += value; } remove { OnRemoteConnectionStatusChange -= value; } }

        private RemoteConnectionDataReceived m_RemoteConnectionDataReceived;
        private RemoteConnectionDataReceived OnRemoteConnectionDataReceived { get { return m_RemoteConnectionDataReceived; } set { m_RemoteConnectionDataReceived = value; } }
        /// <summary>
        /// Handlers run on the connection thread. Each chunk arrives as a new array sized to the
        /// bytes actually read.
        /// </summary>
        public event RemoteConnectionDataReceived OnDataReceived { add { OnRemoteConnectionDataReceived += value; } remove { OnRemoteConnectionDataReceived -= value; } }
                    
        //private member
        private Thread m_Thread;
        /// <summary>
        /// Shared control flag. Other threads set it under lock(this), and the connection thread
        /// checks it between waits of 100 ms to 1 s, so Pause and Abort take effect after about
        /// that long.
        /// </summary>
        private LogicalState m_ThreadLogicalState;
        private NetworkStream m_Stream;        
        private TcpListener m_Server; 
		private TcpClient m_Client;
		/// <summary>
		/// The accept callback signals this event, so the waiting loop wakes as soon as a client
		/// arrives instead of at its next one-second timeout.
		/// </summary>
		private ManualResetEvent m_TcpClientConnected;

        public RemoteConnectionThread()
        {
            m_Thread = null;
            m_ThreadLogicalState = LogicalState.Running;
        }

        public void Start()
        {
            try
            {
                MtConsole.WriteLine("RemoteConnectionThread: Start connection thread");
                // Once a thread object exists, later calls only set the state back to Running,
                // which releases a paused loop. No second thread is created.
                if (m_Thread == null)
                {
                    ThreadStart threadFunc = new ThreadStart(RemoteConnectionThreadFunc);
                    m_Thread = new Thread(threadFunc);
                    m_Thread.IsBackground = true;
                    m_ThreadLogicalState = LogicalState.Running;
                    m_Thread.Start();
                }
                else
                {
                    m_ThreadLogicalState = LogicalState.Running;
                }
            }
            catch
            {
                MtConsole.WriteLine("Start RemoteConnectionThreadFunc went wrong...");
            }
        }

        public void CloseConnection()
        {
            // lock(this) keeps concurrent calls from overlapping. Each field is nulled after
            // closing, so a repeated call skips what is already gone.
            lock (this)
            {
                if (m_Stream != null)
                {
                    MtConsole.WriteLine("Closing Stream");
                    m_Stream.Close();
                    m_Stream = null;
                }

                if (m_Client != null)
                {
                    MtConsole.WriteLine("Closing client");
                    m_Client.Close();
                    m_Client = null;
                }

                if (m_Server != null)
                {
                    MtConsole.WriteLine("Closing Server");
                    m_Server.Stop();
                    m_Server = null;
                }
            }

            OnRemoteConnectionStatusChange(RemoteConnectionStatusCode.Terminated);
        }

        public void Abort()
        {
            // Only sets the flag. The connection thread notices it at its next check and does its
            // own cleanup, so this returns before the socket is closed.
            if (LogicalState.Aborted != m_ThreadLogicalState)
            {
                lock (this)
                {
                    m_ThreadLogicalState = LogicalState.Aborted;
                }
            }
        }

        public void Pause()
        {
            lock (this)
            {
                m_ThreadLogicalState = LogicalState.Paused;                
            }
            // Blocks the calling thread for 5000 ms after the flag is set.
            Thread.Sleep(m_DelayBeforeCloseSocket);
        }

        public void sendData(string message)
        {
            // Encoding.ASCII replaces any non-ASCII character with '?' before sending.
            Byte[] data = Encoding.ASCII.GetBytes(message);
            sendData(data);
        }

        public void sendData(byte[] data)
        {
            bool success = false;
            if (LogicalState.Aborted != m_ThreadLogicalState)
            {
                if (m_Stream != null)
                {
                    if (data != null)
                    {
                        try
                        {                            
                            // This is the same lock the read loop takes, so a write never overlaps
                            // a read on the stream.
                            lock (m_Stream)
                            {
                                m_Stream.Write(data, 0, data.Length);
                                success = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            // If the client has dropped, any failure becomes an Abort instead of an exception.
            // Otherwise a skipped write (aborted, no stream or null data) or a write error throws.
            // For example, null data while connected throws.
            if (m_Client != null && !m_Client.Connected)
            {
                Abort();
            }
            else if (!success)
            {
                throw new Exception("Failed to send data to stream");
            }
        }

        public void DoAcceptTcpClientCallback(IAsyncResult ar)
        {
            try
            {
                // After Abort, EndAcceptTcpClient is not called and the event is not set. The wait
                // loop then exits through its own abort check.
                if (LogicalState.Aborted != m_ThreadLogicalState)
                {
                    TcpListener listener = (TcpListener)ar.AsyncState;
                    // Stored straight into the field that the wait loop polls for null.
                    m_Client = listener.EndAcceptTcpClient(ar);
                    MtConsole.WriteLine("Client connected completed");
                    m_TcpClientConnected.Set();
                }
            }
            catch
            {
                // Reached, for example, when the listener has been stopped before a client
                // arrived, because EndAcceptTcpClient then throws.
                MtConsole.WriteLine("DoAcceptTcpClientCallback went wrong");
            }
        }

        private void RemoteConnectionThreadFunc()
        {
            try
            {
                MtConsole.WriteLine("RemoteConnectionThreadFunc: starting connection");

                AppConfig config = new AppConfig();
                config.Load();

                int port = config.ConnectionPort;

                m_Server = null;
                m_Client = null;
                m_Stream = null;

                // open a server
                try
                {
                    MtConsole.WriteLine("RemoteConnectionThreadFunc: Creating a server on port " + port.ToString());
                    m_Server = new TcpListener(System.Net.IPAddress.Any, port);

                    m_Server.Start(); // listening
                }
                catch
                {
                    // The class's short name, the last segment of its full type name, serves as
                    // the section key for the localized message.
                    string[] list = GetType().ToString().Split('.');
                    PtMessageBox.Show(Strings.Get(list[list.Length - 1], "Could_Not_Listen_To_The_Specified_TCP_IP_Port"), Strings.Get("Miscellaneous", "Error"),
                        enumMessageIcon.Error, enumMessageButton.OK);

                    CloseConnection();
                    return;
                }

                // A Pause issued before a client is accepted holds the thread here with the
                // listener already open.
                while (LogicalState.Paused == m_ThreadLogicalState)
                {
                    Thread.Sleep(100);
                }
                
                Byte[] data = new Byte[256];                
                Byte[] dataToWrite = null;
                OnRemoteConnectionStatusChange(RemoteConnectionStatusCode.WaitForConnection);

                // Accept one client connection
                try
                {
                    MtConsole.WriteLine("Waiting for client to connect");
                    m_TcpClientConnected = new ManualResetEvent(false);
                    m_TcpClientConnected.Reset();
                    // The listener is passed as state so the callback can complete the accept on
                    // it.
                    m_Server.BeginAcceptTcpClient(new AsyncCallback(DoAcceptTcpClientCallback), m_Server);
                }
                catch
                {
                    MtConsole.WriteLine("Failed to begin accept TCP client");
                }

                // Waits until a client is stored or Abort is called. It checks every second even
                // if the event is never set.
                while ((LogicalState.Aborted != m_ThreadLogicalState) && (null == m_Client))
                {
                    m_TcpClientConnected.WaitOne(1000);
                }

                if (m_Client == null)
                {
                    MtConsole.WriteLine("Failed to open TCP connection");
                    CloseConnection();
                    return;
                }

                // Closing then waits up to one second to send unsent data before the socket is
                // released.
                m_Client.LingerState = new LingerOption(true, 1);
                m_Stream = m_Client.GetStream();

                // A read that waits longer than one second throws, and the catch below ends the
                // loop.
                m_Stream.ReadTimeout = 1000;
                m_Stream.WriteTimeout = m_DelayBeforeCloseSocket;

                OnRemoteConnectionStatusChange(RemoteConnectionStatusCode.Connected);

                uint retries = m_MaxReadRetries;
                int readCount = 0;

                // The loop ends when isConnected reports the client gone, when 70 idle seconds
                // pass, or when Abort is called. A read error also breaks out.
                while ((true == isConnected(m_Client)) && (retries > 0) && (LogicalState.Aborted != m_ThreadLogicalState))
                {
                    try
                    {
                        //1. wait for data
                        if (0 < m_Client.Available)
                        {
                            readCount = 0;
                            lock (m_Stream)
                            {
                                // Reads at most 256 bytes per pass, so a larger burst arrives as
                                // several chunks on the following passes.
                                readCount = m_Stream.Read(data, 0, data.Length);
                                dataToWrite = new byte[readCount];
                                Array.Copy(data, dataToWrite, readCount);
                            }

                            // pass the data to the processer
                            OnRemoteConnectionDataReceived(dataToWrite);

                            // reset the max retries
                            retries = m_MaxReadRetries;
                        }
                        else
                        {
                            // Only consecutive idle seconds count, because any received data
                            // resets retries to 70.
                            retries--;
                            Thread.Sleep(1000);
                        }
                    }
                    catch (Exception e)
                    {
                        // an error has occured, most probably due to lost client connection. Just exit gracefuly
                        retries = 0;
                        MtConsole.WriteLine(e.TargetSite.Name + " threw exception: " + e.Message);
                        break;
                    }

                    while (LogicalState.Paused == m_ThreadLogicalState)
                    {
                        Thread.Sleep(100);
                    }
                }

                // are we exiting because we have lost the connection?
                if (LogicalState.Aborted != m_ThreadLogicalState)
                { // change did not come from the main thread
                    // retries is unsigned, so this branch covers the idle timeout and the
                    // read-error case. Otherwise the loop ended because isConnected reported the
                    // client gone.
                    if (retries <= 0)
                    {
                        // some other error - terminate thread
                        Abort();
                    }
                    else
                    {
                        // After a lost connection the thread reports Disconnected, then idles
                        // until another thread calls Abort.
                        OnRemoteConnectionStatusChange(RemoteConnectionStatusCode.Disconnected);

                        while (LogicalState.Aborted != m_ThreadLogicalState)
                        {
                            Thread.Sleep(100);
                        }
                    }
                    
                    // notify user about lost connection
                    string[] names = GetType().ToString().Split('.');
                    // The message box runs on its own thread, so this connection thread goes on to
                    // CloseConnection without waiting for the user.
                    Thread thread = new Thread(new ThreadStart(delegate()
                    {
                        PtMessageBox.Show(Strings.Get(names[names.Length - 1], "Lost_Connection_Disconnecting"), "Error", enumMessageIcon.Error, enumMessageButton.OK);
                        return;
                    }));
                    thread.Start();

                }// thread was stopped from outside so no need to see if there is an issue

                CloseConnection();
            }
            catch
            {
                MtConsole.WriteLine("Running remote thread went wrong...");
            }
        }
        
        public string getClientAddress()
        {
            // Needs an accepted client: before the accept or after CloseConnection, m_Client is
            // null and this throws. The result uses IPEndPoint's address:port form.
            IPEndPoint endPoint = (IPEndPoint)m_Client.Client.RemoteEndPoint;
            return endPoint.ToString();
        }

        private bool isConnected(TcpClient a_client)
        {
            bool connected = true;

            try
            {
                Socket s = a_client.Client;
                // Poll with a 10-microsecond timeout returns true when data is readable or when
                // the peer has closed or reset the connection. Zero available bytes tells the two
                // cases apart.
                if (s.Poll(10, SelectMode.SelectRead))
                {
                    //connection could have been lost
                    if (s.Available > 0)
                    {
                        connected = true;// just receiving data
                    }
                    else
                    {
                        connected = false; //no data is available and no connection
                    }
                }
                // Connected reflects the last socket operation, so this catches failures that Poll
                // did not report.
                if (!a_client.Connected)
                {
                    connected = false;
                }
            }
            catch
            {
                // A disposed socket or a null client counts as disconnected.
                connected = false;
            }

            return connected;
        }

    }// end of class
}
