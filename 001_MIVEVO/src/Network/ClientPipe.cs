/*
 * Connects to a named pipe on the local machine and turns what it receives into events. Open
 * connects with a 100 ms timeout, records the calling thread's SynchronizationContext and starts
 * an asynchronous read loop. Each completed read goes first to the overridable OnRecv on the I/O
 * thread, then to onRecv through that context. An exception ends the loop and is raised as
 * onError.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.IO;
using System.Threading;
using System.IO.Pipes;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace MIVEVO.Network
{ 
	public class ClientPipe : IDisposable
	{
		NamedPipeClientStream pipeStream;

		public event EventHandler<RecvEventArgs> onRecv;
		public event EventHandler onConnect;
		public event EventHandler<PipeErrorEventArgs> onError;


		SynchronizationContext ThreadContext;

		public ClientPipe (string Name)
		{
			pipeStream = new NamedPipeClientStream("localhost", Name, PipeDirection.InOut, 
			                                       PipeOptions.Asynchronous, TokenImpersonationLevel.None, 
			                                       HandleInheritability.None);
		}

		public void Open()
		{
			if (!pipeStream.IsConnected)
			{
				// Both events are marshalled onto this context with Send, so Open must be called
				// on the thread that should receive them.
				ThreadContext = System.Threading.SynchronizationContext.Current;
				pipeStream.Connect(100);
				BeginRead();
			}
		}

		public void Close()
		{
			if (pipeStream.IsConnected)
				pipeStream.Close();
		}


		public bool isOpen {
			get {return pipeStream.IsConnected;}
		}

        /// <summary>
        /// Shared by every read, so a single read delivers at most 1000 bytes.
        /// </summary>
        byte[] RecvBuffer = new byte[1000];

		private void AsyncPipeReadCallback (IAsyncResult Result)
		{
			try
			{
				var readBytes = pipeStream.EndRead(Result);
			
				if (readBytes>0)
				{
				    byte[] Data = new byte[readBytes];
					// Copied out before the next read starts, because that read reuses RecvBuffer.
					Array.Copy(RecvBuffer, Data, readBytes);
					OnRecv(Data);
					if (onRecv!=null)
						ThreadContext.Send( _=>
						{ 
							onRecv(this, new RecvEventArgs(Data));						             
						}, null);
				}
	
				// A zero-byte read means the other end closed the pipe, so no new read is issued.
				if (readBytes>0)
					BeginRead();
			}catch (Exception e)
			{
				OnError(e); 
			}
		}

		private void BeginRead()
		{
			var ResponseCallBack = new AsyncCallback(AsyncPipeReadCallback);
			pipeStream.BeginRead(RecvBuffer,0,RecvBuffer.Length,ResponseCallBack,null);
		}

		public virtual void OnRecv(byte[] Data)
		{			
		}

		


		
		private void OnError(Exception e)
		{
			if (onError!=null)
				ThreadContext.Send(_=>
				{ 
					onError(this, new PipeErrorEventArgs(e));		             
				}, null);
		}

		public void Send(byte[] Message)
		{
			// Writes are dropped without notice when the pipe is not connected.
			if (pipeStream.IsConnected)
				pipeStream.Write(Message, 0, Message.Length);
		}
		public void Send(string Message)
		{
			Send(System.Text.Encoding.UTF8.GetBytes(Message));
		}

	 
		

		#region IDisposable Members

		public void Dispose()
		{
			if (pipeStream!=null)
			{
				pipeStream.Close();
				pipeStream.Dispose();
			}

		}



		#endregion
	}
}
