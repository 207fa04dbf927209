// Stand-in for the native SDK: virtual GigE Vision devices (PvSoftDeviceGEV, PvVirtualDeviceGEV)
// and what they hold: info, statistics, event sinks, messaging channel. A started device
// joins the stand-in's network on the loopback adapter with the features of its stream source 0,
// its info and what its sources made through the factories.
#include "edge.h"
#include <cstdio>

SI_SWIG_MODULE(eBUSDotNetEdge, gSwigEdge)

typedef void (*SiSinkDevice)(void *);
typedef void (*SiSinkFactory)(void *, void *);

SiDevice::SiDevice() {
  messaging.device = this;
  entry.owner = this;
  registers.entry = &entry;
}

SiDevice::~SiDevice() {
  if (started) Stop();
}

static bool si_valid_mac(const wstr &aMAC) {
  std::string m = si_a(aMAC);
  unsigned v[6];
  char tail;
  return m.size() == 17 && sscanf(m.c_str(), "%2x:%2x:%2x:%2x:%2x:%2x%c", &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &tail) == 6;
}

bool si_loopback(const wstr &aIP) {
  unsigned a, b, c, d;
  char tail;
  std::string s = si_a(aIP);
  return sscanf(s.c_str(), "%u.%u.%u.%u%c", &a, &b, &c, &d, &tail) == 4 && a == 127 && b < 256 && c < 256 && d < 256;
}

void SiDevice::NotifyControlChannelStart() {
  std::vector<SiDeviceEventSink *> s = sinks;
  for (auto *k : s) {
    auto f = reinterpret_cast<void (*)(void *, const char16_t *, const char16_t *, const char16_t *, const char16_t *, uint16_t)>(k->slot[1]);
    if (f) f(this, entry.mac.c_str(), entry.ip.c_str(), entry.mask.c_str(), entry.gateway.c_str(), 3956);
  }
}

void SiDevice::NotifyControlChannelStop() {
  std::vector<SiDeviceEventSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<SiSinkDevice>(k->slot[3]); if (f) f(this); }
}

SiResult SiDevice::Start(const char16_t *aMAC, const char16_t *aIP) {
  if (started) return SiResult(PV_STATE_ERROR);
  wstr mac = si_w(aMAC);
  if (!si_valid_mac(mac)) return SiResult(PV_INVALID_PARAMETER);
  if (SiWorld::Get().FindByMAC(mac)) return SiResult(PV_BUSY);
  {
    std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
    if (aIP) {
      entry.ip = si_w(aIP);
    } else {
      uint32_t host = SiWorld::Get().nextHost++;
      char ip[32];
      snprintf(ip, sizeof ip, "127.0.%u.%u", (host >> 8) & 0xFF, host & 0xFF);
      entry.ip = si_w(std::string(ip));
    }
  }
  entry.mac = mac;
  registers.registers.clear();
  features.Clear();
  channels.clear();
  eventIDs.clear();
  entry.eventFeatures.clear();
  entry.eventData.clear();
  for (auto *src : sources) {
    SiChannel *c = new SiChannel();
    c->source = src;
    channels.emplace_back(c);
    if (genDC && src->kind == SI_SOURCE_SWGENDC) {
      c->genDC.reset(new SiGenDCManager());
      src->AssignGenDCManager(c->genDC.get());
      src->SetupGenDCContainer();
    }
  }
  SiRegisterFactory rf;
  rf.map = &registers;
  SiGenApiFactory gf;
  gf.device = this;
  gf.Reset();
  std::vector<SiDeviceEventSink *> s = sinks;
  for (auto *k : s) { auto f = reinterpret_cast<SiSinkFactory>(k->slot[6]); if (f) f(this, &rf); }
  for (auto *src : sources) src->CreateRegisters(&registers, &rf);
  BuildFeatures();
  for (auto *k : s) { auto f = reinterpret_cast<SiSinkFactory>(k->slot[7]); if (f) f(this, &gf); }
  for (auto *src : sources) src->CreateGenApiFeatures(&registers, &gf);
  entry.kind = SI_KIND_GEV;
  entry.vendor = info.manufacturer.value;
  entry.model = info.model.value;
  entry.version = info.version.value;
  entry.firmware = info.firmware.value;
  entry.serial = info.serial.value;
  entry.manufacturerInfo = info.manufacturerInfo.value;
  entry.userDefinedName = userID;
  entry.rtp = rtp;
  {
    unsigned a = 0, b = 0, c2 = 0, d2 = 0;
    sscanf(si_a(entry.ip).c_str(), "%u.%u.%u.%u", &a, &b, &c2, &d2);
    entry.rtpPort = (uint16_t)(5004 + 2 * ((c2 << 8 | d2) & 0x3FFF));
  }
  entry.openStream = [this](uint32_t ch, SiStreamReceiver *r, const wstr &ip, uint16_t port) {
    if (ch >= channels.size()) return (uint32_t)PV_INVALID_PARAMETER;
    SiChannel *c = channels[ch].get();
    bool first;
    {
      std::lock_guard<std::mutex> g(c->lock);
      first = c->receivers.empty();
      c->receivers.push_back(r);
    }
    if (first) c->source->OnOpen(ip.c_str(), port);
    return (uint32_t)PV_OK;
  };
  entry.closeStream = [this](uint32_t ch, SiStreamReceiver *r) {
    if (ch >= channels.size()) return;
    SiChannel *c = channels[ch].get();
    bool last = false;
    {
      std::lock_guard<std::mutex> g(c->lock);
      auto &v = c->receivers;
      for (auto it = v.begin(); it != v.end(); ++it) if (*it == r) { v.erase(it); last = v.empty(); break; }
    }
    if (last) {
      c->running = false;
      if (c->thread.joinable() && c->thread.get_id() != std::this_thread::get_id()) c->thread.join();
      c->source->OnClose();
    }
  };
  entry.online = true;
  entry.features = &features;
  features.device = &entry;
  entry.xml = [this]() { return XML(); };
  entry.discovered = [this]() { statistics.discoveries++; };
  entry.readMemory = [this](uint64_t a, uint8_t *d, uint32_t n) {
    statistics.readMems++;
    for (uint32_t i = 0; i < n;) {
      SiRegister *r = registers.Containing((uint32_t)(a + i));
      if (!r) return (uint32_t)PV_INVALID_PARAMETER;
      uint32_t off = (uint32_t)(a + i) - r->address, k = std::min(n - i, r->length - off);
      uint32_t c = r->RemoteRead(d + i, k, off);
      if (c != PV_OK) return c;
      i += k;
    }
    return (uint32_t)PV_OK;
  };
  entry.writeMemory = [this](uint64_t a, const uint8_t *d, uint32_t n) {
    statistics.writeMems++;
    for (uint32_t i = 0; i < n;) {
      SiRegister *r = registers.Containing((uint32_t)(a + i));
      if (!r) return (uint32_t)PV_INVALID_PARAMETER;
      uint32_t off = (uint32_t)(a + i) - r->address, k = std::min(n - i, r->length - off);
      uint32_t c = r->RemoteWrite(d + i, k, off);
      if (c != PV_OK) return c;
      i += k;
    }
    return (uint32_t)PV_OK;
  };
  entry.applicationConnect = [this](const wstr &aIP, uint16_t aPort) {
    statistics.sessionsOpened++;
    std::vector<SiDeviceEventSink *> k = sinks;
    for (auto *e : k) {
      auto f = reinterpret_cast<void (*)(void *, const char16_t *, uint16_t, void *)>(e->slot[0]);
      if (f) f(this, aIP.c_str(), aPort, nullptr);
    }
  };
  entry.applicationDisconnect = [this]() {
    statistics.sessionsClosed++;
    std::vector<SiDeviceEventSink *> k = sinks;
    for (auto *e : k) { auto f = reinterpret_cast<SiSinkDevice>(e->slot[2]); if (f) f(this); }
  };
  started = true;
  SiWorld::Get().Add(&entry);
  NotifyControlChannelStart();
  return SiResult(PV_OK);
}

SiResult SiDevice::Stop() {
  if (!started) return SiResult(PV_STATE_ERROR);
  AcquisitionStop();
  SiWorld::Get().Remove(&entry);
  entry.online = false;
  std::vector<SiLinkObserver *> l = entry.links;
  entry.links.clear();
  entry.controller = nullptr;
  for (auto *o : l) o->OnLinkDisconnected(&entry);
  started = false;
  NotifyControlChannelStop();
  return SiResult(PV_OK);
}

wstr SiDevice::XML() {
  if (!started) {
    features.Clear();
    BuildFeatures();
  }
  wstr vendor = info.regDescVendor.value.empty() ? info.manufacturer.value : info.regDescVendor.value;
  wstr model = info.regDescModel.value.empty() ? info.model.value : info.regDescModel.value;
  return features.XML(vendor, model);
}

static SiGenParameter *si_std(SiGenParameterArray &a, const char16_t *aName, int aType, const char16_t *aCategory, int aAccess = SI_ACCESS_RW) {
  SiGenParameter *p = a.Add(aName, aType, aCategory);
  p->nameSpace = 0;
  p->access = aAccess;
  return p;
}

static std::function<wstr()> si_text(SiString *s) { return [s]() { return s->value; }; }

// The standard features: those of stream source 0 and the device info.
void SiDevice::BuildFeatures() {
  SiGenParameterArray &a = features;
  SiStatistics *st = &statistics;
  auto counted = [st](std::function<int64_t()> f) { return [st, f]() { st->readRegs++; return f(); }; };
  if (!sources.empty()) {
    SiSource *s = sources[0];
    SiGenParameter *p = si_std(a, u"Width", SI_GEN_INTEGER, u"ImageFormatControl");
    p->getInt = counted([s]() { return (int64_t)s->GetWidth(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetWidth((uint32_t)v).code; };
    p->getRange = [s](int64_t &lo, int64_t &hi, int64_t &inc) { uint32_t a1, b1, c1; s->GetWidthInfo(&a1, &b1, &c1); lo = a1; hi = b1; inc = c1; };
    p->invalidators = { u"PixelFormat" };
    p = si_std(a, u"Height", SI_GEN_INTEGER, u"ImageFormatControl");
    p->getInt = counted([s]() { return (int64_t)s->GetHeight(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetHeight((uint32_t)v).code; };
    p->getRange = [s](int64_t &lo, int64_t &hi, int64_t &inc) { uint32_t a1, b1, c1; s->GetHeightInfo(&a1, &b1, &c1); lo = a1; hi = b1; inc = c1; };
    p = si_std(a, u"OffsetX", SI_GEN_INTEGER, u"ImageFormatControl");
    p->getInt = counted([s]() { return (int64_t)s->GetOffsetX(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetOffsetX((uint32_t)v).code; };
    p->min = 0; p->max = 16384;
    p = si_std(a, u"OffsetY", SI_GEN_INTEGER, u"ImageFormatControl");
    p->getInt = counted([s]() { return (int64_t)s->GetOffsetY(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetOffsetY((uint32_t)v).code; };
    p->min = 0; p->max = 16384;
    p = si_std(a, u"PixelFormat", SI_GEN_ENUM, u"ImageFormatControl");
    for (int i = 0;; i++) {
      int t = 0;
      if (s->GetSupportedPixelType(i, &t).code != PV_OK) break;
      SiGenEnumEntry *e = new SiGenEnumEntry();
      extern const char *si_pixel_type_name(uint32_t);
      const char *n = si_pixel_type_name((uint32_t)t);
      e->name = si_w(std::string(n ? n : "Undefined"));
      e->value = (uint32_t)t;
      e->owner = p;
      p->entries.emplace_back(e);
    }
    p->getInt = counted([s]() { return (int64_t)(uint32_t)s->GetPixelType(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetPixelType((int)(uint32_t)v).code; };
    p = si_std(a, u"PayloadSize", SI_GEN_INTEGER, u"ImageFormatControl", SI_ACCESS_RO);
    p->getInt = counted([s]() { return (int64_t)s->GetPayloadSize(); });
    p = si_std(a, u"ChunkModeActive", SI_GEN_BOOLEAN, u"ChunkDataControl");
    p->getInt = counted([s]() { return (int64_t)s->GetChunkModeActive(); });
    p->setInt = [s, st](int64_t v) { st->writeRegs++; return s->SetChunkModeActive(v != 0).code; };
    auto selected = std::make_shared<int64_t>(0);
    p = si_std(a, u"ChunkSelector", SI_GEN_ENUM, u"ChunkDataControl");
    for (int i = 0;; i++) {
      uint32_t id = 0;
      wstr n;
      if (s->GetSupportedChunk(i, &id, n).code != PV_OK) break;
      SiGenEnumEntry *e = new SiGenEnumEntry();
      e->name = n;
      e->value = id;
      e->owner = p;
      p->entries.emplace_back(e);
      if (i == 0) *selected = id;
    }
    p->selector = true;
    p->selected = { u"ChunkEnable" };
    p->getInt = [selected]() { return *selected; };
    p->setInt = [selected](int64_t v) { *selected = v; return (uint32_t)PV_OK; };
    p = si_std(a, u"ChunkEnable", SI_GEN_BOOLEAN, u"ChunkDataControl");
    p->getInt = counted([s, selected]() { return (int64_t)s->GetChunkEnable((uint32_t)*selected); });
    p->setInt = [s, st, selected](int64_t v) { st->writeRegs++; return s->SetChunkEnable((uint32_t)*selected, v != 0).code; };
    p = si_std(a, u"GevSCPSPacketSize", SI_GEN_INTEGER, u"TransportLayerControl");
    auto packet = std::make_shared<int64_t>(1500);
    p->getInt = [packet]() { return *packet; };
    p->setInt = [packet](int64_t v) { *packet = v; return (uint32_t)PV_OK; };
    p->getRange = [s](int64_t &lo, int64_t &hi, int64_t &inc) { uint32_t m = 0; s->GetGevSCPSPacketSizeInfo(&m); lo = 576; hi = m; inc = 4; };
  }
  if (!sources.empty()) {
    SiGenParameter *m = si_std(a, u"AcquisitionMode", SI_GEN_ENUM, u"AcquisitionControl");
    const char16_t *modes[] = { u"Continuous", u"SingleFrame", u"MultiFrame" };
    for (int i = 0; i < 3; i++) {
      SiGenEnumEntry *e = new SiGenEnumEntry();
      e->name = modes[i];
      e->value = i;
      e->owner = m;
      m->entries.emplace_back(e);
    }
    m->getInt = [this]() { return acquisitionMode; };
    m->setInt = [this](int64_t v) { acquisitionMode = v; return (uint32_t)PV_OK; };
    m = si_std(a, u"AcquisitionFrameCount", SI_GEN_INTEGER, u"AcquisitionControl");
    m->min = 1; m->max = 65535;
    m->getInt = [this]() { return frameCount; };
    m->setInt = [this](int64_t v) { frameCount = v; return (uint32_t)PV_OK; };
    m = si_std(a, u"AcquisitionStart", SI_GEN_COMMAND, u"AcquisitionControl", SI_ACCESS_WO);
    m->execute = [this]() { return AcquisitionStart(); };
    m->isDone = []() { return true; };
    m = si_std(a, u"AcquisitionStop", SI_GEN_COMMAND, u"AcquisitionControl", SI_ACCESS_WO);
    m->execute = [this]() { return AcquisitionStop(); };
    m->isDone = []() { return true; };
  }
  if (userSetCount) {
    // User sets: Save asks each register's sinks whether it persists and keeps the data of those
    // that do; Load writes it back. The caller's notify hears the start and end of each.
    SiGenParameter *u = si_std(a, u"UserSetSelector", SI_GEN_ENUM, u"UserSetControl");
    for (uint32_t i = 0; i <= userSetCount; i++) {
      SiGenEnumEntry *e = new SiGenEnumEntry();
      e->name = i ? u"UserSet" + si_w(std::to_string(i)) : wstr(u"Default");
      e->value = i;
      e->owner = u;
      u->entries.emplace_back(e);
    }
    u->getInt = [this]() { return userSetSelected; };
    u->setInt = [this](int64_t v) { userSetSelected = v; return (uint32_t)PV_OK; };
    auto notify = [this](int aState) {
      auto f = userSetNotify ? reinterpret_cast<void *(*)(int, uint32_t)>(static_cast<SiCallbackHolder *>(userSetNotify)->slot) : nullptr;
      return f ? si_take(f(aState, (uint32_t)userSetSelected)).code : (uint32_t)PV_OK;
    };
    u = si_std(a, u"UserSetSave", SI_GEN_COMMAND, u"UserSetControl", SI_ACCESS_WO);
    u->execute = [this, notify]() {
      if (userSetSelected == 0) return (uint32_t)PV_INVALID_PARAMETER;
      uint32_t c = notify(0);
      if (c != PV_OK) return c;
      auto &set = userSets[userSetSelected];
      set.clear();
      int store = 0;
      for (auto &r : registers.registers) {
        bool keep = false;
        for (auto *k : r->sinks) keep = k->Persist(r.get(), &store).code == PV_OK || keep;
        if (keep) set[r->address] = r->data;
      }
      return notify(1);
    };
    u->isDone = []() { return true; };
    u = si_std(a, u"UserSetLoad", SI_GEN_COMMAND, u"UserSetControl", SI_ACCESS_WO);
    u->execute = [this, notify]() {
      uint32_t c = notify(2);
      if (c != PV_OK) return c;
      for (auto &e : userSets[userSetSelected]) {
        SiRegister *r = registers.ByAddress(e.first);
        if (r) r->Write(e.second.data(), (uint32_t)e.second.size(), 0);
      }
      return notify(3);
    };
    u->isDone = []() { return true; };
  }
  if (actionHandler) {
    // Action commands: the receiver sets the keys and mask, then ActionCommand sends it; the
    // device's handler gets it when the group mask selects it.
    const char16_t *keys[] = { u"ActionDeviceKey", u"ActionGroupKey", u"ActionGroupMask" };
    for (int i = 0; i < 3; i++) {
      SiGenParameter *k = si_std(a, keys[i], SI_GEN_INTEGER, u"ActionControl");
      k->min = 0; k->max = 0xFFFFFFFF;
      k->getInt = [this, i]() { return actionKeys[i]; };
      k->setInt = [this, i](int64_t v) { actionKeys[i] = v; return (uint32_t)PV_OK; };
    }
    SiGenParameter *c = si_std(a, u"ActionCommand", SI_GEN_COMMAND, u"ActionControl", SI_ACCESS_WO);
    c->execute = [this]() {
      statistics.actionCommands++;
      if (actionKeys[2] == 0) return (uint32_t)PV_OK;
      auto f = reinterpret_cast<void (*)(void *)>(static_cast<SiCallbackHolder *>(actionHandler)->slot);
      if (f) f(actionKeys);
      return (uint32_t)PV_OK;
    };
    c->isDone = []() { return true; };
  }
  SiGenParameter *p = si_std(a, u"DeviceVendorName", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.manufacturer);
  p = si_std(a, u"DeviceModelName", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.model);
  p = si_std(a, u"DeviceVersion", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.version);
  p = si_std(a, u"DeviceFirmwareVersion", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.firmware);
  p = si_std(a, u"DeviceSerialNumber", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.serial);
  p = si_std(a, u"DeviceManufacturerInfo", SI_GEN_STRING, u"DeviceControl", SI_ACCESS_RO);
  p->getString = si_text(&info.manufacturerInfo);
  p = si_std(a, u"DeviceUserID", SI_GEN_STRING, u"DeviceControl");
  p->length = 16;
  p->getString = [this]() { return userID; };
  p->setString = [this](const wstr &v) { userID = v; entry.userDefinedName = v; return (uint32_t)PV_OK; };
  p = si_std(a, u"TLParamsLocked", SI_GEN_INTEGER, u"TransportLayerControl");
  auto locked = std::make_shared<int64_t>(0);
  p->min = 0; p->max = 1;
  p->getInt = [locked]() { return *locked; };
  p->setInt = [locked](int64_t v) { *locked = v; return (uint32_t)PV_OK; };
}

static SiDevice *D(void *p) { return static_cast<SiDevice *>(p); }

static void *si_add_stream(void *p, void *s) {
  if (!s) return si_result(PV_INVALID_PARAMETER, "No stream source was given.");
  if (D(p)->started) return si_result(PV_STATE_ERROR, "The device is started.");
  SiSource *src = static_cast<SiSource *>(s);
  src->device = D(p);
  src->channel = (uint32_t)D(p)->sources.size();
  D(p)->sources.push_back(src);
  return si_result(PV_OK);
}


static void *si_xml(void *p, void *s) {
  if (s) static_cast<SiString *>(s)->value = D(p)->XML();
  return si_result(PV_OK);
}

#define SI_DEVICE_ENTRIES(C) \
  SI_EXPORT void *CSharp_##C##_SetUserSetCount(void *p, uint32_t n) { D(p)->userSetCount = n; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_SetUserSetNotify(void *p, void *n) { D(p)->userSetNotify = n; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_SetActionHandler(void *p, void *h) { D(p)->actionHandler = h; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_RegisterEventSink(void *p, void *s) { return si_register(D(p)->sinks, s); } \
  SI_EXPORT void *CSharp_##C##_UnregisterEventSink(void *p, void *s) { return si_unregister(D(p)->sinks, s); } \
  SI_EXPORT void *CSharp_##C##_Start(void *p, const char16_t *m) { \
    if (!m) { gSwigEdge.ArgumentNull("null string", "aMACAddress"); return nullptr; } \
    return si_result_of(D(p)->Start(m, nullptr)); } \
  SI_EXPORT void *CSharp_##C##_Stop(void *p) { return si_result_of(D(p)->Stop()); } \
  SI_EXPORT void *CSharp_##C##_GetInfo(void *p) { return &D(p)->info; } \
  SI_EXPORT void *CSharp_##C##_GetRegisterMap(void *p) { return &D(p)->registers; } \
  SI_EXPORT void *CSharp_##C##_GetStatistics(void *p) { return &D(p)->statistics; } \
  SI_EXPORT void *CSharp_##C##_GetMessagingChannel(void *p) { return &D(p)->messaging; } \
  SI_EXPORT void *CSharp_##C##_GetGenICamXMLFile(void *p, void *s) { return si_xml(p, s); }
#define SI_SOFT_ENTRIES(C) \
  SI_EXPORT void *CSharp_##C##_AddStream(void *p, void *s) { return si_add_stream(p, s); } \
  SI_EXPORT void *CSharp_##C##_SetTCPTransportEnabled(void *p, int v) { D(p)->tcp = v != 0; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_SetRTPProtocolEnabled(void *p, int v) { D(p)->rtp = v != 0; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_SetGenDCEnabled(void *p, int v) { D(p)->genDC = v != 0; return si_result(PV_OK); }

SI_DEVICE_ENTRIES(IPvVirtualDeviceGEV)
SI_DEVICE_ENTRIES(PvSoftDeviceGEV)
SI_SOFT_ENTRIES(IPvSoftDeviceGEV)
SI_SOFT_ENTRIES(PvSoftDeviceGEV)
SI_EXPORT void CSharp_delete_IPvVirtualDeviceGEV(void *p) { delete D(p); }
SI_EXPORT void *CSharp_IPvSoftDeviceGEV_SWIGUpcast(void *p) { return p; }
SI_EXPORT void CSharp_delete_IPvSoftDeviceGEV(void *p) { delete D(p); }
SI_EXPORT void *CSharp_PvSoftDeviceGEV_SWIGUpcast(void *p) { return p; }
SI_EXPORT void CSharp_delete_PvSoftDeviceGEV(void *p) { delete D(p); }
SI_EXPORT void *CSharp_new_PvSoftDeviceGEV() { return new SiDevice(); }
SI_EXPORT void *CSharp_PvSoftDeviceGEV_SetStreamTimestamping(void *p, int v) { D(p)->timestamping = v != 0; return si_result(PV_OK); }

// PvVirtualDeviceGEV: a device that listens at the address it is given.
SI_EXPORT void CSharp_delete_PvVirtualDeviceGEV(void *p) { delete D(p); }
SI_EXPORT void *CSharp_new_PvVirtualDeviceGEV() { SiDevice *d = new SiDevice(); d->soft = false; return d; }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_SetGEVSpecificationVersion(void *p, uint16_t a, uint16_t b) {
  if (a < 1 || a > 2) return si_result(PV_NOT_SUPPORTED);
  D(p)->gevMajor = a; D(p)->gevMinor = b;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_GetGEVSpecificationVersion(void *p, uint16_t *a, uint16_t *b) {
  if (!a || !b) { gSwigEdge.ArgumentNull("unsigned short & type is null", a ? "aMinor" : "aMajor"); return nullptr; }
  *a = D(p)->gevMajor; *b = D(p)->gevMinor;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_SetGVCPCapabilityPacketResendCommandSupported(void *p, int v) { D(p)->resendSupported = v != 0; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_StartListening(void *p, const char16_t *ip) {
  if (!ip) { gSwigEdge.ArgumentNull("null string", "aIPAddress"); return nullptr; }
  if (!si_loopback(si_w(ip))) return si_result(PV_NETWORK_CONFIG_ERROR, "The only network adapter is the loopback adapter.");
  unsigned a, b, c, d;
  sscanf(si_a(si_w(ip)).c_str(), "%u.%u.%u.%u", &a, &b, &c, &d);
  char mac[32];
  snprintf(mac, sizeof mac, "02:00:%02x:%02x:%02x:%02x", a, b, c, d);
  SiDevice *dev = D(p);
  return si_result_of(dev->Start(si_w(std::string(mac)).c_str(), ip));
}
SI_EXPORT void CSharp_PvVirtualDeviceGEV_StopListening(void *p) { if (D(p)->started) D(p)->Stop(); }
SI_EXPORT int CSharp_PvVirtualDeviceGEV_GVCPCapabilityPacketResendCommandSupported_get(void *p) { return D(p)->resendSupported; }
SI_EXPORT void CSharp_PvVirtualDeviceGEV_DevicePortThreadPriority_set(void *p, uint32_t v) { D(p)->threadPriority = v; }
SI_EXPORT uint32_t CSharp_PvVirtualDeviceGEV_DevicePortThreadPriority_get(void *p) { return D(p)->threadPriority; }
static void si_set(SiString &s, void *v) { s.value = v ? static_cast<SiString *>(v)->value : wstr(); }
SI_EXPORT void CSharp_PvVirtualDeviceGEV_DeviceVersion_set(void *p, void *v) { si_set(D(p)->info.version, v); }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_DeviceVersion_get(void *p) { return &D(p)->info.version; }
SI_EXPORT void CSharp_PvVirtualDeviceGEV_SerialNumber_set(void *p, void *v) { si_set(D(p)->info.serial, v); }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_SerialNumber_get(void *p) { return &D(p)->info.serial; }
SI_EXPORT void CSharp_PvVirtualDeviceGEV_ManufacturerName_set(void *p, void *v) { si_set(D(p)->info.manufacturer, v); }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_ManufacturerName_get(void *p) { return &D(p)->info.manufacturer; }
SI_EXPORT void CSharp_PvVirtualDeviceGEV_ModelName_set(void *p, void *v) { si_set(D(p)->info.model, v); }
SI_EXPORT void *CSharp_PvVirtualDeviceGEV_ModelName_get(void *p) { return &D(p)->info.model; }

// IPvVirtualDeviceGEVInfo
static SiVirtualDeviceInfo *I(void *p) { return static_cast<SiVirtualDeviceInfo *>(p); }
SI_EXPORT void CSharp_delete_IPvVirtualDeviceGEVInfo(void *p) {}
SI_EXPORT void *CSharp_IPvVirtualDeviceGEVInfo_SetGenICamXMLVersion(void *p, uint16_t a, uint16_t b, uint16_t c) { I(p)->xmlMajor = a; I(p)->xmlMinor = b; I(p)->xmlSubMinor = c; return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvVirtualDeviceGEVInfo_SetGenICamXMLGUIDs(void *p, const char16_t *a, const char16_t *b) {
  if (!a || !b) { gSwigEdge.ArgumentNull("null string", a ? "aVersion" : "aProduct"); return nullptr; }
  I(p)->productGUID.value = a; I(p)->versionGUID.value = b;
  return si_result(PV_OK);
}
#define SI_INFO_TEXT(N, F) \
  SI_EXPORT void CSharp_IPvVirtualDeviceGEVInfo_##N##_set(void *p, void *v) { si_set(I(p)->F, v); } \
  SI_EXPORT void *CSharp_IPvVirtualDeviceGEVInfo_##N##_get(void *p) { return &I(p)->F; }
SI_INFO_TEXT(ManufacturerName, manufacturer)
SI_INFO_TEXT(ModelName, model)
SI_INFO_TEXT(DeviceVersion, version)
SI_INFO_TEXT(DeviceFirmwareVersion, firmware)
SI_INFO_TEXT(ManufacturerInformation, manufacturerInfo)
SI_INFO_TEXT(SerialNumber, serial)
SI_INFO_TEXT(GenICamXMLRegDescModelName, regDescModel)
SI_INFO_TEXT(GenICamXMLRegDescVendorName, regDescVendor)
SI_EXPORT uint16_t CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionMajor_get(void *p) { return I(p)->xmlMajor; }
SI_EXPORT uint16_t CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionMinor_get(void *p) { return I(p)->xmlMinor; }
SI_EXPORT uint16_t CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionSubMinor_get(void *p) { return I(p)->xmlSubMinor; }
SI_EXPORT void *CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLProductGUID_get(void *p) { return &I(p)->productGUID; }
SI_EXPORT void *CSharp_IPvVirtualDeviceGEVInfo_GenICamXMLVersionGUID_get(void *p) { return &I(p)->versionGUID; }

// IPvVirtualDeviceGEVStatistics
static SiStatistics *T(void *p) { return static_cast<SiStatistics *>(p); }
SI_EXPORT void CSharp_delete_IPvVirtualDeviceGEVStatistics(void *p) {}
SI_EXPORT void CSharp_IPvVirtualDeviceGEVStatistics_Reset(void *p) { *T(p) = SiStatistics(); }
#define SI_STAT(N, F) SI_EXPORT uint64_t CSharp_IPvVirtualDeviceGEVStatistics_##N##_get(void *p) { return T(p)->F; }
SI_STAT(ReadMemsReceived, readMems)
SI_STAT(WriteMemsReceived, writeMems)
SI_STAT(ReadRegsReceived, readRegs)
SI_STAT(WriteRegsReceived, writeRegs)
SI_STAT(DiscoveriesReceived, discoveries)
SI_STAT(ActionCommandsReceived, actionCommands)
SI_STAT(ForceIpsReceived, forceIps)
SI_STAT(PacketResendRequestsReceived, resendRequests)
SI_STAT(PendingAcksIssued, pendingAcks)
SI_STAT(RetriesReceived, retries)
SI_STAT(RetriesReceivedMax, retriesMax)
SI_STAT(EventsIssued, events)
SI_STAT(EventDatasIssued, eventDatas)
SI_STAT(EventRetriesIssued, eventRetries)
SI_STAT(EventRetriesIssuedMax, eventRetriesMax)
SI_STAT(SessionsOpened, sessionsOpened)
SI_STAT(SessionsClosed, sessionsClosed)
SI_STAT(HeartbeatFailedCount, heartbeatFailed)
SI_STAT(GVSPTestPacketsIssued, testPackets)

// IPvVirtualDeviceGEVEventSink (director; its native methods do nothing)
static SiDeviceEventSink *E(void *p) { return static_cast<SiDeviceEventSink *>(p); }
SI_EXPORT void *CSharp_new_IPvVirtualDeviceGEVEventSink() { return new SiDeviceEventSink(); }
SI_EXPORT void CSharp_delete_IPvVirtualDeviceGEVEventSink(void *p) { delete E(p); }
SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_director_connect(void *p, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7) {
  void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7 };
  for (int i = 0; i < 8; i++) E(p)->slot[i] = d[i];
}
SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationConnectSwigExplicitIPvVirtualDeviceGEVEventSink(void *p, void *d, const char16_t *ip, uint16_t port, void *a) {}
SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_OnApplicationConnect(void *p, void *d, const char16_t *ip, uint16_t port, void *a) {
  auto f = reinterpret_cast<void (*)(void *, const char16_t *, uint16_t, void *)>(E(p)->slot[0]);
  if (f) f(d, ip, port, a);
}
SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStartSwigExplicitIPvVirtualDeviceGEVEventSink(void *p, void *d, const char16_t *m, const char16_t *i, const char16_t *k, const char16_t *g, uint16_t port) {}
SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_OnControlChannelStart(void *p, void *d, const char16_t *m, const char16_t *i, const char16_t *k, const char16_t *g, uint16_t port) {
  auto f = reinterpret_cast<void (*)(void *, const char16_t *, const char16_t *, const char16_t *, const char16_t *, uint16_t)>(E(p)->slot[1]);
  if (f) f(d, m, i, k, g, port);
}
#define SI_SINK1(N, K) \
  SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_##N##SwigExplicitIPvVirtualDeviceGEVEventSink(void *p, void *d) {} \
  SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_##N(void *p, void *d) { auto f = reinterpret_cast<SiSinkDevice>(E(p)->slot[K]); if (f) f(d); }
SI_SINK1(OnApplicationDisconnect, 2)
SI_SINK1(OnControlChannelStop, 3)
SI_SINK1(OnDeviceResetFull, 4)
SI_SINK1(OnDeviceResetNetwork, 5)
#define SI_SINK2(N, K) \
  SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_##N##SwigExplicitIPvVirtualDeviceGEVEventSink(void *p, void *d, void *f2) {} \
  SI_EXPORT void CSharp_IPvVirtualDeviceGEVEventSink_##N(void *p, void *d, void *f2) { auto f = reinterpret_cast<SiSinkFactory>(E(p)->slot[K]); if (f) f(d, f2); }
SI_SINK2(OnCreateCustomRegisters, 6)
SI_SINK2(OnCreateCustomGenApiFeatures, 7)

// A device of the STANDIN_DEVICES file (U3V, USB, legacy protocol): it runs like a virtual device
// with a default test-pattern source and the identity its line gives.
SI_EXPORT void si_edge_simulate(const std::map<std::string, std::string> &f) {
  // Each line keeps the number it was first given, so its made-up GUID and MAC stay the same.
  static std::map<std::map<std::string, std::string>, uint32_t> sLines;
  uint32_t n = sLines.emplace(f, (uint32_t)sLines.size() + 1).first->second;
  auto get = [&f](const char *k) { auto it = f.find(k); return it == f.end() ? wstr() : si_w(it->second); };
  std::string kind = f.count("Kind") ? f.at("Kind") : "";
  int k = kind == "U3V" ? SI_KIND_U3V : kind == "USB" ? SI_KIND_USB : kind == "BraverelProtocol" ? SI_KIND_BRAVEREL : -1;
  if (k < 0) return;
  wstr id = k == SI_KIND_BRAVEREL ? get("MAC") : get("GUID");
  if (id.empty()) {
    char g[32];
    snprintf(g, sizeof g, "%016llX", 0x5354414E44490000ull + n);
    id = si_w(std::string(g));
  }
  {
    SiWorld &w = SiWorld::Get();
    std::lock_guard<std::recursive_mutex> g(w.lock);
    for (auto *e : w.devices) if (e->guid == id || (k == SI_KIND_BRAVEREL && e->mac == id)) return;
  }
  SiDevice *d = new SiDevice();
  SiSource *s = new SiSource();
  s->kind = SI_SOURCE_DEFAULT;
  s->device = d;
  d->sources.push_back(s);
  d->info.manufacturer.value = get("Vendor");
  d->info.model.value = get("Model");
  d->info.serial.value = get("Serial");
  d->info.version.value = get("Version");
  d->userID = get("UserDefinedName");
  const char *ids[] = { "DeviceID", "ModuleID", "SubID", "VendorID" };
  uint8_t *to[] = { &d->entry.deviceID, &d->entry.moduleID, &d->entry.subID, &d->entry.vendorID };
  for (int i = 0; i < 4; i++) if (f.count(ids[i])) *to[i] = (uint8_t)strtoul(f.at(ids[i]).c_str(), nullptr, 10);
  unsigned major, minor;
  if (sscanf(si_a(get("SoftwareVersion")).c_str(), "%u.%u", &major, &minor) == 2) { d->entry.swMajor = (uint8_t)major; d->entry.swMinor = (uint8_t)minor; }
  char mac[32];
  snprintf(mac, sizeof mac, "02:53:00:00:%02x:%02x", (n >> 8) & 0xFF, n & 0xFF);
  wstr m = k == SI_KIND_BRAVEREL && !get("MAC").empty() ? get("MAC") : si_w(std::string(mac));
  wstr ip = get("IP");
  if (d->Start(m.c_str(), ip.empty() ? nullptr : ip.c_str()).code != PV_OK) { delete d; return; }
  d->entry.kind = k;
  if (k != SI_KIND_BRAVEREL) {
    d->entry.guid = id;
    d->entry.ip.clear();
    d->entry.mac.clear();
  }
}
