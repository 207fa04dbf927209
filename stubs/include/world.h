// Stand-in for the native SDK: the one in-process network of the stand-in's world. Every device
// that can be found (started virtual devices, devices of the STANDIN_DEVICES file) has an entry
// here; the receiving side finds, connects to and streams from these entries.
#pragma once
#include "genapi.h"
#include "buffer.h"
#include <deque>

enum SiDeviceKind { SI_KIND_GEV = 0, SI_KIND_BRAVEREL = 1, SI_KIND_U3V = 2, SI_KIND_USB = 3 };

struct SiDeviceEntry;

// What a connected receiver hears from the device it is connected to.
struct SiLinkObserver {
  virtual ~SiLinkObserver() {}
  virtual void OnLinkDisconnected(SiDeviceEntry *aDevice) = 0;
  virtual void OnLinkReconnected(SiDeviceEntry *aDevice) {}
  virtual void OnEvent(SiDeviceEntry *aDevice, uint16_t aEventID, uint16_t aChannel, uint64_t aBlockID, uint64_t aTimestamp, const uint8_t *aData, uint32_t aLength) {}
  // Each read and write of the device's registers over the control channel.
  virtual void OnCmdLinkRead(SiDeviceEntry *aDevice, uint64_t aAddress, const uint8_t *aData, uint32_t aLength) {}
  virtual void OnCmdLinkWrite(SiDeviceEntry *aDevice, uint64_t aAddress, const uint8_t *aData, uint32_t aLength) {}
};

// What a receiver's stream channel gets from the device (frames of one stream channel).
struct SiStreamReceiver {
  virtual ~SiStreamReceiver() {}
  // True when the receiver has a queued buffer to take the next frame.
  virtual bool Ready() = 0;
  // Fills one of the receiver's queued buffers from aFrame; false when none is queued.
  virtual bool Deliver(SiBuffer *aFrame) = 0;
};

// One serial port of a device: a loopback, so what is written to it comes back to be
// read, up to the size of its receive buffer.
struct SiSerialLine {
  std::deque<uint8_t> rx;
  uint32_t rxSize = 4096;
};

struct SiDeviceEntry {
  int kind = SI_KIND_GEV;
  wstr vendor, model, version, firmware, serial, userDefinedName, manufacturerInfo;
  wstr mac, ip, mask = u"255.0.0.0", gateway = u"0.0.0.0", guid;
  // A legacy-protocol device's IDs and software version (from its settings-file line).
  uint8_t deviceID = 0, moduleID = 0, subID = 0, vendorID = 0, swMajor = 1, swMinor = 0;
  bool online = true;
  bool rtp = false;
  uint16_t rtpPort = 0;
  SiGenParameterArray *features = nullptr;
  std::function<uint32_t(uint64_t, uint8_t *, uint32_t)> readMemory;
  std::function<uint32_t(uint64_t, const uint8_t *, uint32_t)> writeMemory;
  std::function<wstr()> xml;
  std::function<uint32_t(uint32_t, SiStreamReceiver *, const wstr &, uint16_t)> openStream;
  std::function<void(uint32_t, SiStreamReceiver *)> closeStream;
  std::function<void(const wstr &, uint16_t)> applicationConnect;
  std::function<void()> applicationDisconnect;
  std::function<void()> discovered;  // a discovery reached it
  std::vector<SiLinkObserver *> links;
  void *controller = nullptr;  // the receiver holding control access
  std::map<std::string, std::vector<uint8_t>> files;
  // The features that take their values from an event's data (MapEvent), by event ID, and the data
  // of the last event of each of those IDs that reached the receivers.
  std::map<uint32_t, std::vector<SiGenParameter *>> eventFeatures;
  std::map<uint32_t, std::vector<uint8_t>> eventData;
  void *owner = nullptr;
  // Its serial ports by PvDeviceSerial number; the memory of each I2C slave address (256 bytes and
  // the offset the next transfer starts at); what its SPI bus echoed, waiting to be read.
  std::map<int, SiSerialLine> ports;
  std::map<uint8_t, std::pair<std::vector<uint8_t>, uint8_t>> i2c;
  std::deque<uint8_t> spi;
};

// True when two MACs are the same, whatever the case of their hex digits.
bool si_same_mac(const wstr &aA, const wstr &aB);

struct SiWorld {
  std::recursive_mutex lock;
  std::vector<SiDeviceEntry *> devices;
  // Receivers whose device went away, by the MAC (or GUID) it had; they hear when it comes back.
  std::vector<std::pair<wstr, SiLinkObserver *>> waiting;
  uint32_t nextHost = 2;
  static SiWorld &Get();
  void Add(SiDeviceEntry *aDevice);
  void Remove(SiDeviceEntry *aDevice);
  SiDeviceEntry *FindByMAC(const wstr &aMAC);
  void Forget(SiLinkObserver *aObserver);
  // Starts the devices of the STANDIN_DEVICES file that are not running yet.
  void LoadSettings();
  // Receivers that listen on a local address and port without a device (what a transmitter sends
  // to that address and port reaches them).
  std::map<std::pair<wstr, uint16_t>, SiStreamReceiver *> listeners;
  bool Listen(const wstr &aIP, uint16_t aPort, SiStreamReceiver *aReceiver);
  void Unlisten(SiStreamReceiver *aReceiver);
  SiStreamReceiver *Listener(const wstr &aIP, uint16_t aPort);
};
