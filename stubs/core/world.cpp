// Stand-in for the native SDK: the in-process network registry of devices.
#include "world.h"

SiWorld &SiWorld::Get() {
  static SiWorld sWorld;
  return sWorld;
}

void SiWorld::Add(SiDeviceEntry *aDevice) {
  std::lock_guard<std::recursive_mutex> g(lock);
  devices.push_back(aDevice);
  std::vector<SiLinkObserver *> back;
  for (auto it = waiting.begin(); it != waiting.end();) {
    if (it->first == aDevice->mac) { back.push_back(it->second); it = waiting.erase(it); } else ++it;
  }
  for (auto *o : back) o->OnLinkReconnected(aDevice);
}

void SiWorld::Forget(SiLinkObserver *aObserver) {
  std::lock_guard<std::recursive_mutex> g(lock);
  for (auto it = waiting.begin(); it != waiting.end();) {
    if (it->second == aObserver) it = waiting.erase(it); else ++it;
  }
}

void SiWorld::Remove(SiDeviceEntry *aDevice) {
  std::lock_guard<std::recursive_mutex> g(lock);
  for (auto it = devices.begin(); it != devices.end(); ++it) {
    if (*it == aDevice) { devices.erase(it); break; }
  }
}

SiDeviceEntry *SiWorld::FindByMAC(const wstr &aMAC) {
  std::lock_guard<std::recursive_mutex> g(lock);
  for (auto *d : devices) if (si_same_mac(d->mac, aMAC)) return d;
  return nullptr;
}

bool si_same_mac(const wstr &aA, const wstr &aB) {
  auto low = [](char16_t c) { return c >= u'A' && c <= u'Z' ? (char16_t)(c + 32) : c; };
  if (aA.size() != aB.size()) return false;
  for (size_t i = 0; i < aA.size(); i++) if (low(aA[i]) != low(aB[i])) return false;
  return true;
}


bool SiWorld::Listen(const wstr &aIP, uint16_t aPort, SiStreamReceiver *aReceiver) {
  std::lock_guard<std::recursive_mutex> g(lock);
  return listeners.emplace(std::make_pair(aIP, aPort), aReceiver).second;
}

void SiWorld::Unlisten(SiStreamReceiver *aReceiver) {
  std::lock_guard<std::recursive_mutex> g(lock);
  for (auto it = listeners.begin(); it != listeners.end();) {
    if (it->second == aReceiver) it = listeners.erase(it); else ++it;
  }
}

SiStreamReceiver *SiWorld::Listener(const wstr &aIP, uint16_t aPort) {
  std::lock_guard<std::recursive_mutex> g(lock);
  auto it = listeners.find(std::make_pair(aIP, aPort));
  return it == listeners.end() ? nullptr : it->second;
}
