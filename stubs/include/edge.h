// Stand-in for the native SDK: the virtual-device side (Edge library). Stream sources, register
// sinks and event sinks are director objects: the delegates that a managed subclass hands over
// are kept in slots and called where the native object would call its virtual method; an empty
// slot runs the native behaviour.
#pragma once
#include "world.h"
#include "gendc.h"
#include <atomic>
#include <cstdio>
#include <thread>

enum SiSlot {
  SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo,
  SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive,
  SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo,
  SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive,
  SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop,
  SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed,
  SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode, SI_AllocBuffer, SI_FreeBuffer,
  SI_GetTxNumBuffersToUse, SI_QueueBuffer, SI_PreQueueBufferProc, SI_PostRetrieveBufferProc,
  SI_RetrieveBuffer, SI_AbortQueuedBuffers, SI_AssignGenDCManager, SI_SetupGenDCContainer,
  SI_GetGenDCStreamingMode, SI_SetGenDCStreamingMode, SI_PreRead, SI_PostRead, SI_PreWrite,
  SI_PostWrite, SI_Persist, SI_FireTrigger, SI_CreateTriggerSelector, SI_CreateTriggerMode,
  SI_CreateTriggerSource, SI_CreateTriggerSoftware, SI_SLOT_COUNT
};

struct SiDirector {
  void *slot[SI_SLOT_COUNT] = {};
  virtual ~SiDirector() {}
  void Connect(const std::vector<int> &aSlots, void **aDelegates);
  template <typename F> F Slot(int aSlot) const { return reinterpret_cast<F>(slot[aSlot]); }
};

// True for an address in 127.0.0.0/8, the range of the stand-in's only adapter (loopback).
bool si_loopback(const wstr &aIP);

// Copies the result that a director delegate returned (a managed-owned native result).
SiResult si_take(void *aResult);

struct SiRegister;
struct SiRegisterMap;

// IPvRegisterEventSink: PreRead/PostRead/PreWrite/PostWrite/Persist around register access.
struct SiRegisterSink : SiDirector {
  SiResult PreRead(SiRegister *aRegister);
  void PostRead(SiRegister *aRegister);
  SiResult PreWrite(SiRegister *aRegister);
  void PostWrite(SiRegister *aRegister);
  SiResult Persist(SiRegister *aRegister, void *aStore);
  // What runs with no managed override (the trigger source keeps its registers through them).
  virtual SiResult DefPreRead(SiRegister *) { return SiResult(PV_OK); }
  virtual void DefPostWrite(SiRegister *) {}
};

// IPvRegisterInfo / IPvRegister: a named block of the device's register space.
struct SiRegister {
  SiString name;
  uint32_t address = 0, length = 4;
  int access = 4;
  bool byteArray = false;
  void *context = nullptr;
  std::vector<uint8_t> data;
  std::vector<SiRegisterSink *> sinks;
  SiRegisterMap *map = nullptr;
  virtual ~SiRegister() {}
  bool Readable() const { return access == 3 || access == 4; }
  bool Writable() const { return access == 2 || access == 4; }
  // Access as the device's own code does it (no sinks) and as a remote peer does it (sinks run).
  uint32_t Read(uint8_t *aData, uint32_t aCount, uint32_t aOffset);
  uint32_t Write(const uint8_t *aData, uint32_t aCount, uint32_t aOffset);
  uint32_t RemoteRead(uint8_t *aData, uint32_t aCount, uint32_t aOffset);
  uint32_t RemoteWrite(const uint8_t *aData, uint32_t aCount, uint32_t aOffset);
};

// IPvRegisterMap, and the IPvRegisterFactory that fills it.
struct SiRegisterMap {
  std::vector<std::unique_ptr<SiRegister>> registers;
  std::recursive_timed_mutex lock;
  uint32_t nextAuto = 0x10000000;
  SiDeviceEntry *entry = nullptr;  // the device whose registers these are (its receivers hear remote access)
  SiRegister *ByAddress(uint32_t aAddress);
  SiRegister *Containing(uint32_t aAddress);
  SiRegister *ByName(const wstr &aName);
};

struct SiRegisterFactory {
  SiRegisterMap *map = nullptr;
  uint32_t Add(const char16_t *aName, uint32_t aAddress, uint32_t aLength, int aAccess, void *aSink, void *aContext, bool aByteArray);
};

struct SiDevice;

// IPvGenApiFactory: the feature being described, then Create* adds it to the device's features.
struct SiGenApiFactory {
  SiDevice *device = nullptr;
  SiGenParameter pending;
  wstr pendingCategory;
  std::function<void(SiGenParameter *)> pendingEvent;  // MapEvent: binds the feature to an event's data
  void Reset();
  SiGenParameter *Create(int aType, SiRegister *aRegister);
};

// A director object with one delegate (IPvTriggerCallback, IPvUserSetNotify, IActionHandler).
struct SiCallbackHolder {
  void *slot = nullptr;
};

struct SiSource;

// IPvTriggerSelector and its kinds: a mode, a source and a state; a fired trigger reaches the
// selector's callbacks and, when it is the trigger source's frame start, lets one frame out.
enum { SI_TRIGGER_IDLE = 0, SI_TRIGGER_ARMED = 2, SI_TRIGGER_TRIGGERED = 3 };  // IPvTriggerSelector.State: Disabled, Enabled, Armed, Fired, OneShot
struct SiTriggerSelector {
  wstr name;
  bool mode = false;
  uint32_t source = 0, height = 0;
  int state = SI_TRIGGER_IDLE;
  std::vector<SiCallbackHolder *> callbacks;
  SiSource *owner = nullptr;
  int index = -1;
  void Fire();
};

// Every stream source kind: IPvStreamingChannelSource, PvStreamingChannelSourceDefault,
// PvStreamingChannelSourceTrigger, IPvSWStreamingChannelSource(GenDC).
enum SiSourceKind { SI_SOURCE_INTERFACE, SI_SOURCE_DEFAULT, SI_SOURCE_TRIGGER, SI_SOURCE_SW, SI_SOURCE_SWGENDC };

struct SiSource : SiRegisterSink {
  int kind = SI_SOURCE_DEFAULT;
  uint32_t width = 640, height = 480, offsetX = 0, offsetY = 0, bufferCount = 16;
  int pixelType = 0x01080001;  // Mono8
  int scanType = 0;
  bool chunkModeActive = false;
  std::map<uint32_t, bool> chunkEnable;
  bool multiPartAllowed = false, largeLeaderTrailer = false, genDCStreaming = false;
  int testPayloadType = 1;
  uint32_t triggerChannel = 0, triggerRegisterBase = 0;
  uint64_t frame = 0;
  std::list<SiBuffer *> queue;
  std::vector<SiBuffer *> pool;
  void *genDCManager = nullptr;
  std::map<int, SiTriggerSelector *> selectors;
  std::map<uint32_t, wstr> triggerSources;
  int currentSelector = 0;
  std::atomic<uint32_t> pendingTriggers{ 0 };
  SiDevice *device = nullptr;
  uint32_t channel = 0;
  std::mutex queueLock;
  ~SiSource();

  uint32_t GetWidth();
  uint32_t GetHeight();
  uint32_t GetOffsetX();
  uint32_t GetOffsetY();
  int GetPixelType();
  void GetWidthInfo(uint32_t *aMin, uint32_t *aMax, uint32_t *aInc);
  void GetHeightInfo(uint32_t *aMin, uint32_t *aMax, uint32_t *aInc);
  uint32_t GetChunksSize();
  uint32_t GetPayloadSize();
  int GetScanType();
  bool GetChunkModeActive();
  bool GetChunkEnable(uint32_t aID);
  SiResult GetSupportedPixelType(int aIndex, int *aPixelType);
  SiResult GetSupportedChunk(int aIndex, uint32_t *aID, wstr &aName);
  SiResult GetGevSCPSPacketSizeInfo(uint32_t *aMax);
  SiResult SetWidth(uint32_t aValue);
  SiResult SetHeight(uint32_t aValue);
  SiResult SetOffsetX(uint32_t aValue);
  SiResult SetOffsetY(uint32_t aValue);
  SiResult SetPixelType(int aValue);
  SiResult SetChunkModeActive(bool aValue);
  SiResult SetChunkEnable(uint32_t aID, bool aValue);
  void OnOpen(const char16_t *aIP, uint16_t aPort);
  void OnClose();
  void OnStreamingStart();
  void OnStreamingStop();
  void CreateRegisters(SiRegisterMap *aMap, SiRegisterFactory *aFactory);
  void CreateGenApiFeatures(SiRegisterMap *aMap, SiGenApiFactory *aFactory);
  bool IsPayloadTypeSupported(int aType);
  void SetMultiPartAllowed(bool aValue);
  void SetLargeLeaderTrailerEnabled(bool aValue, uint32_t aMax);
  SiResult SetTestPayloadFormatMode(int aType);
  SiBuffer *AllocBuffer();
  void FreeBuffer(SiBuffer *aBuffer);
  SiResult GetTxNumBuffersToUse(uint32_t *aCount);
  SiResult QueueBuffer(SiBuffer *aBuffer);
  bool PreQueueBufferProc();
  void PostRetrieveBufferProc();
  SiResult RetrieveBuffer(SiBuffer **aBuffer);
  void AbortQueuedBuffers();
  void AssignGenDCManager(void *aManager);
  void SetupGenDCContainer();
  bool GetGenDCStreamingMode();
  SiResult SetGenDCStreamingMode(bool aValue);
  void FireTrigger();
  void CreateTriggerSelector(SiRegisterMap *aMap, void *aFactory);
  void CreateTriggerMode(SiRegisterMap *aMap, void *aFactory);
  void CreateTriggerSource(SiRegisterMap *aMap, void *aFactory);
  void CreateTriggerSoftware(SiRegisterMap *aMap, void *aFactory);

  // The native behaviour (what runs when a managed subclass does not override).
  uint32_t DefGetWidth() { return kind == SI_SOURCE_DEFAULT || kind == SI_SOURCE_TRIGGER ? width : 0; }
  uint32_t DefGetHeight() { return kind == SI_SOURCE_DEFAULT || kind == SI_SOURCE_TRIGGER ? height : 0; }
  uint32_t DefGetOffsetX() { return offsetX; }
  uint32_t DefGetOffsetY() { return offsetY; }
  int DefGetPixelType() { return kind == SI_SOURCE_DEFAULT || kind == SI_SOURCE_TRIGGER ? pixelType : 0; }
  void DefGetWidthInfo(uint32_t *aMin, uint32_t *aMax, uint32_t *aInc);
  void DefGetHeightInfo(uint32_t *aMin, uint32_t *aMax, uint32_t *aInc);
  uint32_t DefGetChunksSize();
  uint32_t DefGetPayloadSize();
  int DefGetScanType() { return scanType; }
  bool DefGetChunkModeActive() { return chunkModeActive; }
  bool DefGetChunkEnable(uint32_t aID) { return chunkEnable[aID]; }
  SiResult DefGetSupportedPixelType(int aIndex, int *aPixelType);
  SiResult DefGetSupportedChunk(int aIndex, uint32_t *aID, wstr &aName);
  SiResult DefGetGevSCPSPacketSizeInfo(uint32_t *aMax) { *aMax = 9000; return SiResult(PV_OK); }
  SiResult DefSetWidth(uint32_t aValue);
  SiResult DefSetHeight(uint32_t aValue);
  SiResult DefSetOffsetX(uint32_t aValue) { offsetX = aValue; return SiResult(PV_OK); }
  SiResult DefSetOffsetY(uint32_t aValue) { offsetY = aValue; return SiResult(PV_OK); }
  SiResult DefSetPixelType(int aValue);
  SiResult DefSetChunkModeActive(bool aValue) { chunkModeActive = aValue; return SiResult(PV_OK); }
  SiResult DefSetChunkEnable(uint32_t aID, bool aValue) { chunkEnable[aID] = aValue; return SiResult(PV_OK); }
  void DefOnOpen(const char16_t *, uint16_t) {}
  void DefOnClose() {}
  void DefOnStreamingStart();
  void DefOnStreamingStop() {}
  void DefCreateRegisters(SiRegisterMap *, SiRegisterFactory *aFactory);
  SiResult DefPreRead(SiRegister *aRegister) override;
  void DefPostWrite(SiRegister *aRegister) override;
  void DefCreateGenApiFeatures(SiRegisterMap *aMap, SiGenApiFactory *aFactory);
  bool DefIsPayloadTypeSupported(int aType) { return aType == 1; }
  void DefSetMultiPartAllowed(bool aValue) { multiPartAllowed = aValue; }
  void DefSetLargeLeaderTrailerEnabled(bool aValue, uint32_t) { largeLeaderTrailer = aValue; }
  SiResult DefSetTestPayloadFormatMode(int aType);
  SiBuffer *DefAllocBuffer();
  void DefFreeBuffer(SiBuffer *aBuffer);
  SiResult DefGetTxNumBuffersToUse(uint32_t *aCount) { *aCount = bufferCount; return SiResult(PV_OK); }
  SiResult DefQueueBuffer(SiBuffer *aBuffer);
  bool DefPreQueueBufferProc() { return true; }
  void DefPostRetrieveBufferProc() {}
  SiResult DefRetrieveBuffer(SiBuffer **aBuffer);
  void DefAbortQueuedBuffers();
  void DefAssignGenDCManager(void *aManager) { genDCManager = aManager; }
  void DefSetupGenDCContainer();
  bool DefGetGenDCStreamingMode() { return genDCStreaming; }
  SiResult DefSetGenDCStreamingMode(bool aValue) { genDCStreaming = aValue; return SiResult(PV_OK); }
  void DefFireTrigger();
  void DefCreateTriggerSelector(SiRegisterMap *, void *aFactory);
  void DefCreateTriggerMode(SiRegisterMap *, void *aFactory);
  void DefCreateTriggerSource(SiRegisterMap *, void *aFactory);
  void DefCreateTriggerSoftware(SiRegisterMap *, void *aFactory);
  void FillTestPattern(SiBuffer *aBuffer);
  void FillSampleChunk(SiBuffer *aBuffer);
};

struct SiVirtualDeviceInfo {
  SiString manufacturer, model, version, firmware, manufacturerInfo, serial, regDescModel, regDescVendor;
  SiString productGUID, versionGUID;
  uint16_t xmlMajor = 1, xmlMinor = 0, xmlSubMinor = 0;
};

struct SiStatistics {
  uint64_t readMems = 0, writeMems = 0, readRegs = 0, writeRegs = 0, discoveries = 0, actionCommands = 0;
  uint64_t forceIps = 0, resendRequests = 0, pendingAcks = 0, retries = 0, retriesMax = 0, events = 0;
  uint64_t eventDatas = 0, eventRetries = 0, eventRetriesMax = 0, sessionsOpened = 0, sessionsClosed = 0;
  uint64_t heartbeatFailed = 0, testPackets = 0;
};

// IPvVirtualDeviceGEVEventSink: hears what happens to the device.
struct SiDeviceEventSink {
  void *slot[8] = {};
};

struct SiMessageChannel {
  SiDevice *device = nullptr;
};

// One stream channel of a device: its receivers and the thread that moves the source's frames to
// them while acquisition runs.
struct SiChannel {
  SiSource *source = nullptr;
  std::vector<SiStreamReceiver *> receivers;
  std::thread thread;
  std::atomic<bool> running{ false };
  std::mutex lock;
  uint64_t blockID = 0;
  uint64_t framesLeft = 0;  // 0: continuous
  std::unique_ptr<SiGenDCManager> genDC;  // the manager of a GenDC source, when GenDC is enabled
};

struct SiTransmitter;

// IPvVirtualDeviceGEV / IPvSoftDeviceGEV / PvSoftDeviceGEV / PvVirtualDeviceGEV.
struct SiDevice {
  SiVirtualDeviceInfo info;
  std::vector<SiSource *> sources;
  std::vector<SiDeviceEventSink *> sinks;
  SiRegisterMap registers;
  SiStatistics statistics;
  SiMessageChannel messaging;
  SiGenParameterArray features;
  SiDeviceEntry entry;
  void *userSetNotify = nullptr;
  void *actionHandler = nullptr;
  uint32_t userSetCount = 0;
  int64_t userSetSelected = 0;
  std::map<int64_t, std::map<uint32_t, std::vector<uint8_t>>> userSets;
  std::vector<uint32_t> eventIDs;
  int64_t actionKeys[3] = {};  // device key, group key, group mask
  bool tcp = false, rtp = false, genDC = false, timestamping = false, started = false, soft = true;
  wstr userID;
  uint16_t gevMajor = 2, gevMinor = 0;
  bool resendSupported = true;
  uint32_t threadPriority = 0;
  std::vector<std::unique_ptr<SiChannel>> channels;
  int64_t acquisitionMode = 0;  // Continuous, SingleFrame, MultiFrame
  int64_t frameCount = 1;
  bool acquiring = false;
  std::vector<SiTransmitter *> transmitters;  // PvVirtualDeviceGEV.AddTransmitterGEV
  SiDevice();
  virtual ~SiDevice();
  uint32_t AcquisitionStart();
  uint32_t AcquisitionStop();
  void Stream(SiChannel *aChannel);
  uint64_t Timestamp() const;  // the device's clock (microseconds), as its frames and events carry it
  SiResult Start(const char16_t *aMAC, const char16_t *aIP);
  SiResult Stop();
  void BuildFeatures();
  wstr XML();
  void NotifyControlChannelStart();
  void NotifyControlChannelStop();
};
