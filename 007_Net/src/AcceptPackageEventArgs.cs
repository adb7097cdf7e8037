/*
 * Wraps a socket, a package header and its data bytes as event arguments; those three are set only
 * by the constructor, while the error flag, message and code stay publicly writable afterwards.
 */
using System;
using System.Net.Sockets;

namespace Net
{
  public sealed class AcceptPackageEventArgs : EventArgs
  {
    private Socket socket;
    private byte[] data;
    private NetPackage.PackageHeader header;
    /// <summary>
    /// The constructor never sets the error fields, so they start as false, null and 0.
    /// </summary>
    private bool hasError;
    private string errorMessage;
    private short errorCode;

    public AcceptPackageEventArgs(Socket socket, NetPackage.PackageHeader header, byte[] data)
    {
      this.Socket = socket;
      this.Header = header;
      // The array reference is stored as passed, so later changes to it by the caller show through
      // DataBuffer.
      this.DataBuffer = data;
    }

    public Socket Socket
    {
      get { return this.socket; }
      private set { this.socket = value; }
    }

    public byte[] DataBuffer
    {
      get { return this.data; }
      private set { this.data = value; }
    }

    public NetPackage.PackageHeader Header
    {
      get { return this.header; }
      private set { this.header = value; }
    }

    public bool HasError
    {
      get { return this.hasError; }
      set { this.hasError = value; }
    }

    public string ErrorMessage
    {
      get { return this.errorMessage; }
      set { this.errorMessage = value;  }
    }

    public short ErrorCode
    {
      get { return this.errorCode; }
      set { this.errorCode = value; }
    }
  }
}
