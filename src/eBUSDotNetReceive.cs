
public class eBUSDotNetReceive
{
	internal class PvDeviceEventSinkImpl : PvDeviceEventSink
	{
		private readonly PvDevice mDevice;

		/// <summary>
		/// Constructor.
		/// </summary>
		public PvDeviceEventSinkImpl(PvDevice device)
		{
			mDevice = device;
		}

		/// <summary>
		/// Called when the link to the device is lost. After this is called, all access to the device is denied.
		/// </summary>
		/// <param name="aDevice">The device.</param>
		public override void OnLinkDisconnected(PvDevice aDevice)
		{
			// The delegate is read from the stored device, not aDevice; it may be unset, so
			// invoking without the null check would throw.
			if (mDevice.mOnLinkDisconnected != null)
			{
				mDevice.mOnLinkDisconnected(mDevice);
			}
		}

		public override void OnLinkReconnected(PvDevice aDevice)
		{
			mDevice.mOnLinkReconnected?.Invoke(mDevice);
		}

		/// <summary>
		/// Called for each event of the device's messaging channel; the Safe handlers get its data as an array of its length.
		/// </summary>
		public override void OnEvent(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, byte[] aData, uint aDataLength)
		{
			mDevice.mOnEvent?.Invoke(mDevice, aEventID, aChannel, aBlockID, aTimestamp, aData, aDataLength);
			mDevice.mOnEventSafe?.Invoke(mDevice, aEventID, aChannel, aBlockID, aTimestamp, Copy(aData, aDataLength));
		}

		/// <summary>
		/// Called for an event whose data gives the values of features: aData lists them.
		/// </summary>
		public override void OnEventGenICam(PvDevice aDevice, ushort aEventID, ushort aChannel, ulong aBlockID, ulong aTimestamp, PvGenParameterList aData)
		{
			mDevice.mOnEventGenICam?.Invoke(mDevice, aEventID, aChannel, aBlockID, aTimestamp, aData);
		}

		/// <summary>
		/// Called for each read and write of the device over its control channel, with the bytes, address and length.
		/// </summary>
		public override void OnCmdLinkRead(byte[] aBuffer, long aAddress, long aLength)
		{
			mDevice.mOnCmdLinkRead?.Invoke(mDevice, aBuffer, aAddress, aLength);
			mDevice.mOnCmdLinkReadSafe?.Invoke(mDevice, Copy(aBuffer, aLength), aAddress);
		}

		public override void OnCmdLinkWrite(byte[] aBuffer, long aAddress, long aLength)
		{
			mDevice.mOnCmdLinkWrite?.Invoke(mDevice, aBuffer, aAddress, aLength);
			mDevice.mOnCmdLinkWriteSafe?.Invoke(mDevice, Copy(aBuffer, aLength), aAddress);
		}

		private static byte[] Copy(byte[] aData, long aLength)
		{
			byte[] copy = new byte[aLength];
			if (aData != null) System.Array.Copy(aData, copy, System.Math.Min(aData.Length, aLength));
			return copy;
		}
	}
}
