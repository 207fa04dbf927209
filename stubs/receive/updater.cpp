// Stand-in for the native SDK: firmware updates (PvGenFUUpdater) and their observers
// (IUpdaterObserver). Start runs the update on its own thread: it reads the firmware file
// (aPath joined to aFileName) in ten steps, telling the observers what it does and how far it is,
// and ends with a result computed from the file and the device: a file that cannot be opened, an
// empty file or a device that is not on the network fails, saying so.
#include "discovery.h"
#include "receive.h"
#include <atomic>
#include <cstdio>
#include <fstream>
#include <thread>

extern SiSwigModule gSwigReceive;

// IUpdaterObserver: the delegates of a managed observer (label, value); its native methods do nothing.
struct SiUpdaterObserver {
  void *slot[2] = {};
};

struct SiUpdater {
  std::string file, deviceID;
  wstr target;  // the unique ID of the device to update
  bool reset = false;
  std::mutex lock;
  std::vector<SiUpdaterObserver *> observers;
  std::thread worker;
  std::atomic<bool> started{ false }, done{ false };
  SiResult result{ PV_PENDING };

  void Label(const std::string &aText) {
    std::lock_guard<std::mutex> g(lock);
    for (auto *o : observers) { auto f = reinterpret_cast<void (*)(const char *)>(o->slot[0]); if (f) f(aText.c_str()); }
  }
  void Value(int aValue) {
    std::lock_guard<std::mutex> g(lock);
    for (auto *o : observers) { auto f = reinterpret_cast<void (*)(int)>(o->slot[1]); if (f) f(aValue); }
  }
  void Finish(uint32_t aCode, const std::string &aText) {
    SiResult *r = si_result(aCode, aText);
    result = *r;
    delete r;
    Label(aText);
    done = true;
  }
  void Run() {
    Label("Opening " + file);
    std::ifstream in(file, std::ios::binary | std::ios::ate);
    if (!in) return Finish(PV_CANNOT_OPEN_FILE, "The firmware file " + file + " cannot be opened.");
    std::streamoff size = in.tellg();
    if (size <= 0) return Finish(PV_INVALID_DATA_FORMAT, "The firmware file " + file + " is empty.");
    if (target.empty() || !si_find_entry(target)) return Finish(PV_NOT_FOUND, "The device " + deviceID + " is not on the network.");
    Label("Writing " + std::to_string(size) + " bytes to " + deviceID);
    in.seekg(0);
    std::vector<char> b((size_t)size);
    uint32_t sum = 0;
    for (int step = 1; step <= 10; step++) {
      std::streamoff from = size * (step - 1) / 10, to = size * step / 10;
      in.read(b.data() + from, to - from);
      if (!in) return Finish(PV_FILE_ERROR, "The firmware file " + file + " cannot be read.");
      for (std::streamoff i = from; i < to; i++) sum += (uint8_t)b[(size_t)i];
      Value(step * 10);
    }
    if (reset) Label("Resetting " + deviceID);
    char text[64];
    snprintf(text, sizeof text, " (%lld bytes, checksum %08X).", (long long)size, sum);
    Finish(PV_OK, "Updated " + deviceID + " with " + file + text);
  }
  ~SiUpdater() { if (worker.joinable()) worker.join(); }
};

static SiUpdater *G(void *p) { return static_cast<SiUpdater *>(p); }
static SiUpdaterObserver *O(void *p) { return static_cast<SiUpdaterObserver *>(p); }

SI_EXPORT void *CSharp_new_IUpdaterObserver() { return new SiUpdaterObserver(); }
SI_EXPORT void CSharp_delete_IUpdaterObserver(void *p) { delete O(p); }
SI_EXPORT void CSharp_IUpdaterObserver_director_connect(void *p, void *d0, void *d1) { O(p)->slot[0] = d0; O(p)->slot[1] = d1; }
SI_EXPORT void CSharp_IUpdaterObserver_UpdateProgressLabel(void *p, const char *m) {}
SI_EXPORT void CSharp_IUpdaterObserver_UpdateProgressValue(void *p, int v) {}

// The device is the one aDeviceInfo names, else the one aDeviceId names (an address, MAC, GUID...).
SI_EXPORT void *CSharp_new_PvGenFUUpdater(const char *aPath, const char *aFile, void *aInfo, const char *aID, int aReset) {
  if (!aPath || !aFile || !aID) { gSwigReceive.ArgumentNull("null string", !aPath ? "aPath" : !aFile ? "aFileName" : "aDeviceId"); return nullptr; }
  SiUpdater *u = new SiUpdater();
  std::string dir = aPath, name = aFile;
  u->file = dir.empty() || name.rfind('/', 0) == 0 ? name : dir + (dir.back() == '/' ? "" : "/") + name;
  SiDeviceEntry *e = aInfo ? si_find_entry(static_cast<SiDeviceInfo *>(aInfo)) : si_find_entry(si_w(std::string(aID)));
  if (e) u->target = si_device_id(e);
  u->deviceID = *aID ? aID : e ? si_a(u->target) : "the device";
  u->reset = aReset != 0;
  return u;
}
SI_EXPORT void CSharp_delete_PvGenFUUpdater(void *p) { delete G(p); }
SI_EXPORT void CSharp_PvGenFUUpdater_Attach(void *p, void *o) {
  if (!o) return;
  std::lock_guard<std::mutex> g(G(p)->lock);
  G(p)->observers.push_back(O(o));
}
SI_EXPORT void CSharp_PvGenFUUpdater_Detach(void *p, void *o) {
  std::lock_guard<std::mutex> g(G(p)->lock);
  auto &v = G(p)->observers;
  for (auto it = v.begin(); it != v.end(); ++it) if (*it == o) { v.erase(it); return; }
}
SI_EXPORT void CSharp_PvGenFUUpdater_Start(void *p) {
  SiUpdater *u = G(p);
  if (u->started.exchange(true)) return;
  u->worker = std::thread([u]() { u->Run(); });
}
SI_EXPORT int CSharp_PvGenFUUpdater_IsDone_get(void *p) { return G(p)->done; }
SI_EXPORT void *CSharp_PvGenFUUpdater_Result_get(void *p) {
  if (!G(p)->done) return si_result(PV_PENDING, "The update has not finished.");
  return si_result_of(G(p)->result);
}
