// Stand-in for the native SDK: device serial ports (PvDeviceSerialPort), their configuration, the
// echo sinks that see every byte written to or read from a device port, and PvSerialBridge.
// A device's ports are loopbacks (world.h). A bridge joins a host serial port, a terminal
// device that it opens by name and sets up with termios, to a device port, and moves bytes both ways
// on its own thread, counting them.
#include "receive.h"
#include <atomic>
#include <chrono>
#include <thread>
#include <fcntl.h>
#include <poll.h>
#include <termios.h>
#include <unistd.h>

extern SiSwigModule gSwigReceive;

bool si_has_port(SiReceiverDevice *d, int aPort) {
  return d && d->entry && (aPort == SI_SERIAL_0 || aPort == SI_SERIAL_1 || aPort == SI_BULK_0);
}

wstr si_device_id(SiDeviceEntry *e) { return e->kind == SI_KIND_U3V || e->kind == SI_KIND_USB ? e->guid : e->mac; }

bool si_wait(uint32_t aTimeout, const std::function<bool()> &aReady) {
  auto end = std::chrono::steady_clock::now() + std::chrono::milliseconds(aTimeout);
  for (;;) {
    {
      std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
      if (aReady()) return true;
    }
    if (std::chrono::steady_clock::now() >= end) return false;
    std::this_thread::sleep_for(std::chrono::milliseconds(1));
  }
}

// PvDeviceSerialPortEchoSink: its delegates (transmitted, read, read complete); every registered
// sink hears of every device port.
struct SiEchoSink {
  void *slot[3] = {};
};
static std::mutex sEchoLock;
static std::vector<SiEchoSink *> sEchoSinks;

static uint64_t si_now_us() {
  return (uint64_t)std::chrono::duration_cast<std::chrono::microseconds>(std::chrono::system_clock::now().time_since_epoch()).count();
}

static void si_echo(int aSlot, SiDeviceEntry *e, int aPort, const uint8_t *aData, uint32_t aSize) {
  std::vector<SiEchoSink *> s;
  {
    std::lock_guard<std::mutex> g(sEchoLock);
    s = sEchoSinks;
  }
  wstr id = si_device_id(e);
  uint64_t t = si_now_us();
  for (auto *k : s) {
    if (aSlot == 2) {
      auto f = reinterpret_cast<void (*)(const char16_t *, int, uint64_t)>(k->slot[2]);
      if (f) f(id.c_str(), aPort, t);
    } else {
      auto f = reinterpret_cast<void (*)(const char16_t *, int, const uint8_t *, uint32_t, uint64_t)>(k->slot[aSlot]);
      if (f) f(id.c_str(), aPort, aData, aSize, t);
    }
  }
}

uint32_t SiSerialPort::Open(SiReceiverDevice *d, int aPort) {
  if (device) return PV_STATE_ERROR;
  if (!d || !d->entry) return PV_NOT_CONNECTED;
  if (!si_has_port(d, aPort)) return PV_NOT_SUPPORTED;
  device = d;
  port = aPort;
  return PV_OK;
}

uint32_t SiSerialPort::Close() {
  if (!device) return PV_NOT_CONNECTED;
  device = nullptr;
  port = -1;
  return PV_OK;
}

SiSerialLine *SiSerialPort::Line() { return device && device->entry ? &device->entry->ports[port] : nullptr; }

// What is written goes out of the device port and, the port being a loopback, comes back into its
// receive buffer; what the buffer has no room for is lost.
uint32_t SiSerialPort::Write(const uint8_t *aData, uint32_t aSize, uint32_t &aWritten) {
  aWritten = 0;
  SiDeviceEntry *e;
  {
    std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
    SiSerialLine *l = Line();
    if (!l) return PV_NOT_CONNECTED;
    if (!aData && aSize) return PV_INVALID_PARAMETER;
    for (uint32_t i = 0; i < aSize && l->rx.size() < l->rxSize; i++) l->rx.push_back(aData[i]);
    e = device->entry;
  }
  aWritten = written = total = aSize;
  sent += aSize;
  si_echo(0, e, port, aData, aSize);
  return PV_OK;
}

uint32_t SiSerialPort::Read(uint8_t *aData, uint32_t aSize, uint32_t &aRead, uint32_t aTimeout) {
  aRead = 0;
  if (!aData || !aSize) return PV_INVALID_PARAMETER;
  if (!si_wait(aTimeout, [this]() { SiSerialLine *l = Line(); return !l || !l->rx.empty(); })) return PV_TIMEOUT;
  SiDeviceEntry *e;
  {
    std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
    SiSerialLine *l = Line();
    if (!l) return PV_NOT_CONNECTED;
    while (aRead < aSize && !l->rx.empty()) { aData[aRead++] = l->rx.front(); l->rx.pop_front(); }
    e = device->entry;
  }
  received += aRead;
  si_echo(1, e, port, aData, aRead);
  return PV_OK;
}

// PvDeviceSerialPort
static SiSerialPort *P(void *p) { return static_cast<SiSerialPort *>(p); }
static SiReceiverDevice *si_adapted(void *a) { return a ? static_cast<SiDeviceAdapter *>(a)->device : nullptr; }
SI_EXPORT void *CSharp_new_PvDeviceSerialPort() { return new SiSerialPort(); }
SI_EXPORT void CSharp_delete_PvDeviceSerialPort(void *p) { delete P(p); }
SI_EXPORT void *CSharp_PvDeviceSerialPort_Open(void *p, void *a, int port) {
  if (!a) return si_result(PV_INVALID_PARAMETER, "No device was given.");
  uint32_t c = P(p)->Open(si_adapted(a), port);
  return si_result(c, c == PV_NOT_SUPPORTED ? "The device has no such serial port." : "");
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_Close(void *p) { return si_result(P(p)->Close()); }
SI_EXPORT int CSharp_PvDeviceSerialPort_IsOpened_get(void *p) { return P(p)->device != nullptr; }
SI_EXPORT void *CSharp_PvDeviceSerialPort_Write(void *p, const uint8_t *d, uint32_t n, uint32_t *w) { return si_result(P(p)->Write(d, n, *w)); }
SI_EXPORT void *CSharp_PvDeviceSerialPort_GetWriteProgress(void *p, uint32_t *w, uint32_t *t) {
  *w = P(p)->written;
  *t = P(p)->total;
  return si_result(P(p)->device ? PV_OK : PV_NOT_CONNECTED);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_Read__SWIG_0(void *p, uint8_t *d, uint32_t n, uint32_t *r, uint32_t t) {
  uint32_t c = P(p)->Read(d, n, *r, t);
  return si_result(c, c == PV_TIMEOUT ? "No byte arrived before the timeout." : "");
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_Read__SWIG_1(void *p, uint8_t *d, uint32_t n, uint32_t *r) { return CSharp_PvDeviceSerialPort_Read__SWIG_0(p, d, n, r, 0); }
SI_EXPORT void *CSharp_PvDeviceSerialPort_NotifyReadComplete(void *p) {
  SiSerialPort *s = P(p);
  if (!s->device || !s->device->entry) return si_result(PV_NOT_CONNECTED);
  si_echo(2, s->device->entry, s->port, nullptr, 0);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_FlushRxBuffer(void *p) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiSerialLine *l = P(p)->Line();
  if (!l) return si_result(PV_NOT_CONNECTED);
  l->rx.clear();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_GetRxBytesReady(void *p, uint32_t *n) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiSerialLine *l = P(p)->Line();
  *n = l ? (uint32_t)l->rx.size() : 0;
  return si_result(l ? PV_OK : PV_NOT_CONNECTED);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_GetRxBufferSize(void *p, uint32_t *n) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiSerialLine *l = P(p)->Line();
  *n = l ? l->rxSize : 0;
  return si_result(l ? PV_OK : PV_NOT_CONNECTED);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_SetRxBufferSize(void *p, uint32_t n) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiSerialLine *l = P(p)->Line();
  if (!l) return si_result(PV_NOT_CONNECTED);
  if (!n) return si_result(PV_INVALID_PARAMETER, "The buffer must hold at least one byte.");
  l->rxSize = n;
  if (l->rx.size() > n) l->rx.resize(n);
  return si_result(PV_OK);
}
SI_EXPORT uint64_t CSharp_PvDeviceSerialPort_BytesSent_get(void *p) { return P(p)->sent; }
SI_EXPORT uint64_t CSharp_PvDeviceSerialPort_BytesReceived_get(void *p) { return P(p)->received; }
SI_EXPORT void CSharp_PvDeviceSerialPort_ResetStatistics(void *p) { P(p)->sent = P(p)->received = 0; }
SI_EXPORT int CSharp_PvDeviceSerialPort_IsSupported(void *a, int port) { return si_has_port(si_adapted(a), port); }
SI_EXPORT void *CSharp_PvDeviceSerialPort_RegisterEchoSink(void *s) {
  if (!s) return si_result(PV_INVALID_PARAMETER);
  std::lock_guard<std::mutex> g(sEchoLock);
  for (auto *k : sEchoSinks) if (k == s) return si_result(PV_STATE_ERROR, "The sink is already registered.");
  sEchoSinks.push_back(static_cast<SiEchoSink *>(s));
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvDeviceSerialPort_UnregisterEchoSink(void *s) {
  std::lock_guard<std::mutex> g(sEchoLock);
  for (auto it = sEchoSinks.begin(); it != sEchoSinks.end(); ++it) if (*it == s) { sEchoSinks.erase(it); return si_result(PV_OK); }
  return si_result(PV_NOT_FOUND);
}

// PvDeviceSerialPortEchoSink (director; its native methods do nothing)
static SiEchoSink *E(void *p) { return static_cast<SiEchoSink *>(p); }
SI_EXPORT void *CSharp_new_PvDeviceSerialPortEchoSink() { return new SiEchoSink(); }
SI_EXPORT void CSharp_delete_PvDeviceSerialPortEchoSink(void *p) {
  {
    std::lock_guard<std::mutex> g(sEchoLock);
    for (auto it = sEchoSinks.begin(); it != sEchoSinks.end(); ++it) if (*it == p) { sEchoSinks.erase(it); break; }
  }
  delete E(p);
}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_director_connect(void *p, void *d0, void *d1, void *d2) {
  E(p)->slot[0] = d0; E(p)->slot[1] = d1; E(p)->slot[2] = d2;
}
typedef void (*SiEchoBytes)(const char16_t *, int, const uint8_t *, uint32_t, uint64_t);
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnTransmitted(void *p, const char16_t *id, int port, const uint8_t *b, uint32_t n, uint64_t t) {
  auto f = reinterpret_cast<SiEchoBytes>(E(p)->slot[0]);
  if (f) f(id, port, b, n, t);
}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnTransmittedSwigExplicitPvDeviceSerialPortEchoSink(void *p, const char16_t *id, int port, const uint8_t *b, uint32_t n, uint64_t t) {}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnRead(void *p, const char16_t *id, int port, const uint8_t *b, uint32_t n, uint64_t t) {
  auto f = reinterpret_cast<SiEchoBytes>(E(p)->slot[1]);
  if (f) f(id, port, b, n, t);
}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnReadSwigExplicitPvDeviceSerialPortEchoSink(void *p, const char16_t *id, int port, const uint8_t *b, uint32_t n, uint64_t t) {}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnReadComplete(void *p, const char16_t *id, int port, uint64_t t) {
  auto f = reinterpret_cast<void (*)(const char16_t *, int, uint64_t)>(E(p)->slot[2]);
  if (f) f(id, port, t);
}
SI_EXPORT void CSharp_PvDeviceSerialPortEchoSink_OnReadCompleteSwigExplicitPvDeviceSerialPortEchoSink(void *p, const char16_t *id, int port, uint64_t t) {}

// PvSerialPortConfiguration
struct SiSerialConfig {
  uint32_t baud = 0;
  int parity = -1;
  uint32_t byteSize = 0, stopBits = 0;
  bool Valid() const { return baud > 0 && parity >= 0 && parity <= 2 && byteSize >= 5 && byteSize <= 8 && (stopBits == 1 || stopBits == 2); }
};
static SiSerialConfig *C(void *p) { return static_cast<SiSerialConfig *>(p); }
SI_EXPORT void *CSharp_new_PvSerialPortConfiguration__SWIG_0() { return new SiSerialConfig(); }
SI_EXPORT void *CSharp_new_PvSerialPortConfiguration__SWIG_1(uint32_t b, int p, uint32_t s, uint32_t t) { return new SiSerialConfig{ b, p, s, t }; }
SI_EXPORT void CSharp_delete_PvSerialPortConfiguration(void *p) { delete C(p); }
SI_EXPORT void CSharp_PvSerialPortConfiguration_MakeInvalid(void *p) { *C(p) = SiSerialConfig(); }
SI_EXPORT void CSharp_PvSerialPortConfiguration_mBaudRate_set(void *p, uint32_t v) { C(p)->baud = v; }
SI_EXPORT uint32_t CSharp_PvSerialPortConfiguration_mBaudRate_get(void *p) { return C(p)->baud; }
SI_EXPORT void CSharp_PvSerialPortConfiguration_mParity_set(void *p, int v) { C(p)->parity = v; }
SI_EXPORT int CSharp_PvSerialPortConfiguration_mParity_get(void *p) { return C(p)->parity; }
SI_EXPORT void CSharp_PvSerialPortConfiguration_mByteSize_set(void *p, uint32_t v) { C(p)->byteSize = v; }
SI_EXPORT uint32_t CSharp_PvSerialPortConfiguration_mByteSize_get(void *p) { return C(p)->byteSize; }
SI_EXPORT void CSharp_PvSerialPortConfiguration_mStopBits_set(void *p, uint32_t v) { C(p)->stopBits = v; }
SI_EXPORT uint32_t CSharp_PvSerialPortConfiguration_mStopBits_get(void *p) { return C(p)->stopBits; }
SI_EXPORT int CSharp_PvSerialPortConfiguration_IsValid_get(void *p) { return C(p)->Valid(); }

// PvSerialBridge
static const struct { uint32_t rate; speed_t speed; } sBauds[] = {
  { 1200, B1200 }, { 2400, B2400 }, { 4800, B4800 }, { 9600, B9600 }, { 19200, B19200 },
  { 38400, B38400 }, { 57600, B57600 }, { 115200, B115200 }, { 230400, B230400 }
};

struct SiSerialBridge {
  SiSerialPort port;
  SiSerialConfig config;
  SiString hostPort, name;
  uint32_t hardBaud = 0;
  int fd = -1;
  std::atomic<bool> running{ false };
  std::atomic<uint64_t> toDevice{ 0 }, fromDevice{ 0 };
  std::thread pump;

  uint32_t Baud() const { return hardBaud ? hardBaud : config.baud; }
  uint32_t Start(const wstr &aHostPort, bool aConfigure, SiReceiverDevice *aDevice, int aPort) {
    if (running) return PV_STATE_ERROR;
    if (aConfigure && !config.Valid()) return PV_INVALID_PARAMETER;
    speed_t speed = B0;
    for (auto &b : sBauds) if (b.rate == Baud()) speed = b.speed;
    if (aConfigure && speed == B0) return PV_NOT_SUPPORTED;
    uint32_t c = port.Open(aDevice, aPort);
    if (c != PV_OK) return c;
    fd = open(si_a(aHostPort).c_str(), O_RDWR | O_NOCTTY | O_NONBLOCK);
    termios t;
    if (fd < 0 || tcgetattr(fd, &t) != 0) { if (fd >= 0) close(fd); fd = -1; port.Close(); return PV_NOT_FOUND; }
    cfmakeraw(&t);
    if (aConfigure) {
      cfsetispeed(&t, speed);
      cfsetospeed(&t, speed);
      t.c_cflag &= ~(CSIZE | PARENB | PARODD | CSTOPB);
      static const tcflag_t sSizes[] = { CS5, CS6, CS7, CS8 };
      t.c_cflag |= sSizes[config.byteSize - 5] | (config.parity ? PARENB : 0) | (config.parity == 2 ? PARODD : 0) | (config.stopBits == 2 ? CSTOPB : 0);
    }
    tcsetattr(fd, TCSANOW, &t);
    running = true;
    pump = std::thread([this]() { Pump(); });
    return PV_OK;
  }
  // Host to device, then device to host, until stopped.
  void Pump() {
    uint8_t b[4096];
    while (running) {
      pollfd p = { fd, POLLIN, 0 };
      if (poll(&p, 1, 5) > 0) {
        ssize_t n = (p.revents & POLLIN) ? read(fd, b, sizeof b) : 0;
        uint32_t w = 0;
        if (n > 0 && port.Write(b, (uint32_t)n, w) == PV_OK) toDevice += w;
        if (n <= 0) std::this_thread::sleep_for(std::chrono::milliseconds(5));  // the host end hung up
      }
      uint32_t r = 0;
      if (port.Read(b, sizeof b, r, 0) == PV_OK && r) {
        for (uint32_t i = 0; i < r;) { ssize_t n = write(fd, b + i, r - i); if (n > 0) i += (uint32_t)n; else if (!running) break; }
        fromDevice += r;
      }
    }
  }
  uint32_t Stop() {
    if (!running) return PV_STATE_ERROR;
    running = false;
    pump.join();
    close(fd);
    fd = -1;
    port.Close();
    return PV_OK;
  }
  ~SiSerialBridge() { if (running) Stop(); }
};

static SiSerialBridge *B(void *p) { return static_cast<SiSerialBridge *>(p); }
static const char *si_bridge_text(uint32_t c) {
  switch (c) {
    case PV_NOT_FOUND: return "The host has no serial port of that name.";
    case PV_NOT_SUPPORTED: return "The device has no such serial port, or the baud rate is not one the host port supports.";
    case PV_INVALID_PARAMETER: return "The serial port configuration is not valid.";
    case PV_STATE_ERROR: return "The bridge is already started.";
    default: return "";
  }
}
SI_EXPORT void *CSharp_new_PvSerialBridge() { return new SiSerialBridge(); }
SI_EXPORT void CSharp_delete_PvSerialBridge(void *p) { delete B(p); }
SI_EXPORT void *CSharp_PvSerialBridge_Start__SWIG_0(void *p, const char16_t *h, void *cfg, void *a, int port) {
  if (!h) { gSwigReceive.ArgumentNull("null string", "aSerialPort"); return nullptr; }
  if (!cfg) { gSwigReceive.ArgumentNull("PvSerialPortConfiguration type is null", "aSerialPortConfiguration"); return nullptr; }
  SiSerialBridge *b = B(p);
  if (!b->running) b->config = *C(cfg);
  uint32_t c = b->Start(h, true, si_adapted(a), port);
  if (c == PV_OK) { b->hostPort.value = h; b->name.value.clear(); }
  return si_result(c, si_bridge_text(c));
}
// A bridge by name: the host port of that name keeps the line settings it has.
SI_EXPORT void *CSharp_PvSerialBridge_Start__SWIG_1(void *p, const char16_t *n, void *a, int port) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  SiSerialBridge *b = B(p);
  uint32_t c = b->Start(n, false, si_adapted(a), port);
  if (c == PV_OK) { b->name.value = n; b->hostPort.value.clear(); }
  return si_result(c, si_bridge_text(c));
}
SI_EXPORT void *CSharp_PvSerialBridge_Stop(void *p) { return si_result(B(p)->Stop()); }
SI_EXPORT void CSharp_PvSerialBridge_ResetStatistics(void *p) { B(p)->toDevice = 0; B(p)->fromDevice = 0; }
SI_EXPORT int CSharp_PvSerialBridge_GetDevicePort(void *p) { return B(p)->port.port; }
SI_EXPORT uint32_t CSharp_PvSerialBridge_SupportedBaudRateCount_get(void *p) { return sizeof sBauds / sizeof sBauds[0]; }
SI_EXPORT uint32_t CSharp_PvSerialBridge_GetSupportedBaudRate(void *p, uint32_t i) { return i < sizeof sBauds / sizeof sBauds[0] ? sBauds[i].rate : 0; }
SI_EXPORT uint32_t CSharp_PvSerialBridge_GetBaudRate(void *p) { return B(p)->Baud(); }
// The device port carries bytes again once the bridge's receiver is connected to its device again.
SI_EXPORT void *CSharp_PvSerialBridge_Recover(void *p) {
  SiSerialBridge *b = B(p);
  if (!b->running) return si_result(PV_STATE_ERROR, "The bridge is not started.");
  return si_result(b->port.device && b->port.device->entry ? PV_OK : PV_NOT_CONNECTED);
}
SI_EXPORT uint64_t CSharp_PvSerialBridge_BytesSentToDevice_get(void *p) { return B(p)->toDevice; }
SI_EXPORT uint64_t CSharp_PvSerialBridge_BytesReceivedFromDevice_get(void *p) { return B(p)->fromDevice; }
SI_EXPORT void CSharp_PvSerialBridge_HardCodedBaudRate_set(void *p, uint32_t v) { B(p)->hardBaud = v; }
SI_EXPORT uint32_t CSharp_PvSerialBridge_HardCodedBaudRate_get(void *p) { return B(p)->hardBaud; }
SI_EXPORT void *CSharp_PvSerialBridge_SerialPort_get(void *p) { return &B(p)->hostPort; }
SI_EXPORT void *CSharp_PvSerialBridge_Name_get(void *p) { return &B(p)->name; }
SI_EXPORT void CSharp_PvSerialBridge_SerialPortConfiguration_set(void *p, void *c) { if (c) B(p)->config = *C(c); }
SI_EXPORT void *CSharp_PvSerialBridge_SerialPortConfiguration_get(void *p) { return new SiSerialConfig(B(p)->config); }
