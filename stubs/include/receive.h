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

struct SiReceiverDevice : SiLinkObserver {
  int type;
  int access = 0;
  SiDeviceEntry *entry = nullptr;
  SiDeviceEntry *lost = nullptr;
  SiGenParameterArray none, comm;
  std::vector<SiDeviceSink *> sinks;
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
};
