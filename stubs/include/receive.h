// Stand-in for the native SDK: the receiving side's device object, shared by the Receive library's
// parts (device, streams, adapters, serial ports...).
#pragma once
#include "world.h"

enum { SI_DEVICE_GEV = 0, SI_DEVICE_U3V = 1 };

// PvProperty and PvPropertyList.
struct SiProperty {
  SiString name;
  SiString value;
};

struct SiPropertyList {
  std::list<SiProperty> items;
  std::list<SiProperty>::iterator cursor;
};

// PvDeviceEventSink: the delegates of a managed sink (link lost/back, events, command link).
struct SiDeviceSink {
  void *slot[6] = {};
};

struct SiDeviceAdapter;

struct SiReceiverDevice : SiLinkObserver {
  int type;
  int access = 0;
  SiDeviceEntry *entry = nullptr;
  SiDeviceEntry *lost = nullptr;
  SiGenParameterArray none, comm;
  std::vector<SiDeviceSink *> sinks;
  std::vector<SiDeviceAdapter *> adapters;  // made over it; they forget it when it is deleted
  std::map<uint32_t, std::pair<wstr, uint16_t>> destinations;
  uint32_t priorities[3] = {};
  SiString text;
  SiReceiverDevice(int aType);
  ~SiReceiverDevice();
  uint32_t Connect(SiDeviceEntry *aEntry, int aAccess);
  uint32_t Disconnect();
  void OnLinkDisconnected(SiDeviceEntry *aDevice) override;
  void OnLinkReconnected(SiDeviceEntry *aDevice) override;
  void OnEvent(SiDeviceEntry *aDevice, uint16_t aEventID, uint16_t aChannel, uint64_t aBlockID, uint64_t aTimestamp, const uint8_t *aData, uint32_t aLength) override;
  void OnCmdLinkRead(SiDeviceEntry *aDevice, uint64_t aAddress, const uint8_t *aData, uint32_t aLength) override;
  void OnCmdLinkWrite(SiDeviceEntry *aDevice, uint64_t aAddress, const uint8_t *aData, uint32_t aLength) override;
};

#include <condition_variable>
#include <deque>

enum { SI_STREAM_GEV = 0, SI_STREAM_U3V = 1, SI_STREAM_RTP = 2 };

// PvStreamEventSink: the delegates of a managed sink (buffer queued, buffer retrieved).
struct SiStreamSink {
  void *slot[2] = {};
};

// PvStream and its kinds: the receiving end of one stream channel of a device. Queued buffers are
// filled with the frames the device sends, in order, and come back through RetrieveBuffer.
struct SiStream : SiStreamReceiver {
  int type;
  SiDeviceEntry *entry = nullptr;
  uint32_t channel = 0;
  bool open = false;
  std::mutex lock;
  std::condition_variable ready;
  std::deque<SiBuffer *> pending, done;
  uint32_t maximum = 64;
  uint64_t blocks = 0, dropped = 0, tooSmall = 0, aborted = 0, lastBlockID = 0, firstTime = 0, lastTime = 0;
  SiGenParameterArray parameters;
  std::vector<SiStreamSink *> sinks;
  wstr localIP = u"127.0.0.1", multicast, remote;
  uint16_t localPort = 0, specificPort = 0;
  SiString text;
  uint32_t rtpWidth = 0, rtpHeight = 0;
  int rtpPixelType = 0;
  bool waitFirstPacket = true;
  uint32_t priority = 0, socketBuffer = 0;
  SiStream(int aType);
  ~SiStream();
  uint32_t Open(SiDeviceEntry *aEntry, uint32_t aChannel, uint16_t aLocalPort);
  uint32_t Close();
  uint32_t Queue(SiBuffer *aBuffer);
  uint32_t Retrieve(SiBuffer **aBuffer, uint32_t *aResult, uint32_t aTimeout);
  void Abort();
  bool Ready() override;
  bool Deliver(SiBuffer *aFrame) override;
};

// PvDeviceAdapter: the connected device that serial ports and buses are opened through; it
// watches the features it is told to and, as a sink of its device (slot 2 only), hears the device's
// events: both reach the managed overrides (director).
struct SiDeviceAdapter : SiGenObserver {
  SiReceiverDevice *device = nullptr;
  SiDeviceSink sink;
  void *onParameterUpdate = nullptr;
  ~SiDeviceAdapter();
  void OnParameterUpdate(SiGenParameter *aParameter) override {
    auto f = reinterpret_cast<void (*)(void *)>(onParameterUpdate);
    if (f) f(aParameter);
  }
};

// The ports a device of the stand-in has: two UARTs (Serial0, Serial1) and one bulk port (Bulk0),
// which also carries its I2C and SPI buses.
enum { SI_SERIAL_0 = 0, SI_SERIAL_1 = 1, SI_BULK_0 = 2 };
bool si_has_port(SiReceiverDevice *aDevice, int aPort);
// The device's ID as the echo sinks name it (its MAC, or its GUID over USB).
wstr si_device_id(SiDeviceEntry *aEntry);
// Waits up to aTimeout ms for aReady (checked under the world lock) to hold.
bool si_wait(uint32_t aTimeout, const std::function<bool()> &aReady);

// A device serial port (PvDeviceSerialPort, and the port a bridge or camera bridge opens).
struct SiSerialPort {
  SiReceiverDevice *device = nullptr;
  int port = -1;
  uint64_t sent = 0, received = 0;
  uint32_t written = 0, total = 0;
  uint32_t Open(SiReceiverDevice *aDevice, int aPort);
  uint32_t Close();
  SiSerialLine *Line();  // null when closed or the device is not connected
  uint32_t Write(const uint8_t *aData, uint32_t aSize, uint32_t &aWritten);
  uint32_t Read(uint8_t *aData, uint32_t aSize, uint32_t &aRead, uint32_t aTimeout);
  ~SiSerialPort() { Close(); }
};
