// Stand-in for the native SDK: a device's I2C bus (PvDeviceI2CBus) and SPI bus (PvDeviceSPIBus),
// both carried by its bulk port. Each I2C slave address has 256 bytes of memory: the first
// byte of a plain write sets the offset the transfer starts at, the rest is stored from there, and
// reads go on from the offset where the last transfer ended (it wraps at 256). The indirect forms
// give the offset apart. The SPI bus echoes: the bytes clocked in are the bytes written, as many as
// the read size asks, and wait for BurstRead.
#include "receive.h"

struct SiBus {
  SiReceiverDevice *device = nullptr;
  SiDeviceEntry *Entry() { return device ? device->entry : nullptr; }
};

static SiBus *U(void *p) { return static_cast<SiBus *>(p); }
static SiReceiverDevice *si_bus_device(void *a) { return a ? static_cast<SiDeviceAdapter *>(a)->device : nullptr; }
static bool si_bus_port(void *a, int port) { return port == SI_BULK_0 && si_has_port(si_bus_device(a), port); }
static void *si_bus_open(void *p, void *a, int port) {
  if (U(p)->device) return si_result(PV_STATE_ERROR, "The bus is already open.");
  if (!si_bus_device(a) || !si_bus_device(a)->entry) return si_result(PV_NOT_CONNECTED);
  if (!si_bus_port(a, port)) return si_result(PV_NOT_SUPPORTED, "The device has no bus on that port.");
  U(p)->device = si_bus_device(a);
  return si_result(PV_OK);
}
static void *si_bus_close(void *p) {
  if (!U(p)->device) return si_result(PV_NOT_CONNECTED);
  U(p)->device = nullptr;
  return si_result(PV_OK);
}

// I2C: aOffset < 0 takes the offset from the first byte written.
static void *si_i2c_write(void *p, uint8_t aSlave, int aOffset, const uint8_t *d, uint32_t n) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiDeviceEntry *e = U(p)->Entry();
  if (!e) return si_result(PV_NOT_CONNECTED);
  if (aSlave > 0x7F) return si_result(PV_INVALID_PARAMETER, "I2C slave addresses have 7 bits.");
  if ((!d && n) || (aOffset < 0 && !n)) return si_result(PV_INVALID_PARAMETER);
  auto &s = e->i2c[aSlave];
  s.first.resize(256);
  uint32_t i = 0;
  s.second = aOffset < 0 ? d[i++] : (uint8_t)aOffset;
  for (; i < n; i++) s.first[s.second++] = d[i];
  return si_result(PV_OK);
}
static void *si_i2c_read(void *p, uint8_t aSlave, int aOffset, uint8_t *d, uint32_t n, uint32_t *r) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  *r = 0;
  SiDeviceEntry *e = U(p)->Entry();
  if (!e) return si_result(PV_NOT_CONNECTED);
  if (aSlave > 0x7F) return si_result(PV_INVALID_PARAMETER, "I2C slave addresses have 7 bits.");
  if (!d && n) return si_result(PV_INVALID_PARAMETER);
  auto &s = e->i2c[aSlave];
  s.first.resize(256);
  if (aOffset >= 0) s.second = (uint8_t)aOffset;
  for (; *r < n; (*r)++) d[*r] = s.first[s.second++];
  return si_result(PV_OK);
}

SI_EXPORT void *CSharp_new_PvDeviceI2CBus() { return new SiBus(); }
SI_EXPORT void CSharp_delete_PvDeviceI2CBus(void *p) { delete U(p); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_Open__SWIG_0(void *p, void *a, int port) { return si_bus_open(p, a, port); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_Close(void *p) { return si_bus_close(p); }
SI_EXPORT int CSharp_PvDeviceI2CBus_IsSupported__SWIG_0(void *a, int port) { return si_bus_port(a, port); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_Open__SWIG_1(void *p, void *a) { return si_bus_open(p, a, SI_BULK_0); }
SI_EXPORT int CSharp_PvDeviceI2CBus_IsSupported__SWIG_1(void *a) { return si_bus_port(a, SI_BULK_0); }
SI_EXPORT int CSharp_PvDeviceI2CBus_IsOpened_get(void *p) { return U(p)->device != nullptr; }
SI_EXPORT void *CSharp_PvDeviceI2CBus_BurstWrite__SWIG_0(void *p, uint8_t s, const uint8_t *d, uint32_t n, int fast) { return si_i2c_write(p, s, -1, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_BurstWrite__SWIG_1(void *p, uint8_t s, const uint8_t *d, uint32_t n) { return si_i2c_write(p, s, -1, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_IndirectBurstWrite__SWIG_0(void *p, uint8_t s, uint8_t o, const uint8_t *d, uint32_t n, int fast) { return si_i2c_write(p, s, o, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_IndirectBurstWrite__SWIG_1(void *p, uint8_t s, uint8_t o, const uint8_t *d, uint32_t n) { return si_i2c_write(p, s, o, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_BurstRead__SWIG_0(void *p, uint8_t s, uint8_t *d, uint32_t n, uint32_t *r, int fast) { return si_i2c_read(p, s, -1, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_BurstRead__SWIG_1(void *p, uint8_t s, uint8_t *d, uint32_t n, uint32_t *r) { return si_i2c_read(p, s, -1, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_0(void *p, uint8_t s, uint8_t o, uint8_t *d, uint32_t n, uint32_t *r, int fast, int combined) { return si_i2c_read(p, s, o, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_1(void *p, uint8_t s, uint8_t o, uint8_t *d, uint32_t n, uint32_t *r, int fast) { return si_i2c_read(p, s, o, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_2(void *p, uint8_t s, uint8_t o, uint8_t *d, uint32_t n, uint32_t *r) { return si_i2c_read(p, s, o, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_0(void *p, uint8_t s, const uint8_t *d, uint32_t n, int fast, int stop) { return si_i2c_write(p, s, -1, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_1(void *p, uint8_t s, const uint8_t *d, uint32_t n, int fast) { return si_i2c_write(p, s, -1, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_2(void *p, uint8_t s, const uint8_t *d, uint32_t n) { return si_i2c_write(p, s, -1, d, n); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_0(void *p, uint8_t s, uint8_t *d, uint32_t n, uint32_t *r, int fast, int stop) { return si_i2c_read(p, s, -1, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_1(void *p, uint8_t s, uint8_t *d, uint32_t n, uint32_t *r, int fast) { return si_i2c_read(p, s, -1, d, n, r); }
SI_EXPORT void *CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_2(void *p, uint8_t s, uint8_t *d, uint32_t n, uint32_t *r) { return si_i2c_read(p, s, -1, d, n, r); }

// SPI: a transfer without a read size echoes all it wrote.
static void *si_spi_transfer(void *p, const uint8_t *d, uint32_t n, uint32_t aRead) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiDeviceEntry *e = U(p)->Entry();
  if (!e) return si_result(PV_NOT_CONNECTED);
  if (!d || !n) return si_result(PV_INVALID_PARAMETER);
  for (uint32_t i = 0; i < n && i < aRead; i++) e->spi.push_back(d[i]);
  return si_result(PV_OK);
}
static void *si_spi_read(void *p, uint8_t *d, uint32_t n, uint32_t *r, uint32_t t) {
  *r = 0;
  if (!d || !n) return si_result(PV_INVALID_PARAMETER);
  if (!si_wait(t, [p]() { SiDeviceEntry *e = U(p)->Entry(); return !e || !e->spi.empty(); })) return si_result(PV_TIMEOUT, "No byte came back before the timeout.");
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  SiDeviceEntry *e = U(p)->Entry();
  if (!e) return si_result(PV_NOT_CONNECTED);
  while (*r < n && !e->spi.empty()) { d[(*r)++] = e->spi.front(); e->spi.pop_front(); }
  return si_result(PV_OK);
}

SI_EXPORT void *CSharp_new_PvDeviceSPIBus() { return new SiBus(); }
SI_EXPORT void CSharp_delete_PvDeviceSPIBus(void *p) { delete U(p); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_Open__SWIG_0(void *p, void *a, int port) { return si_bus_open(p, a, port); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_Close(void *p) { return si_bus_close(p); }
SI_EXPORT int CSharp_PvDeviceSPIBus_IsSupported__SWIG_0(void *a, int port) { return si_bus_port(a, port); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_Open__SWIG_1(void *p, void *a) { return si_bus_open(p, a, SI_BULK_0); }
SI_EXPORT int CSharp_PvDeviceSPIBus_IsSupported__SWIG_1(void *a) { return si_bus_port(a, SI_BULK_0); }
SI_EXPORT int CSharp_PvDeviceSPIBus_IsOpened_get(void *p) { return U(p)->device != nullptr; }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstRead__SWIG_0(void *p, uint8_t *d, uint32_t n, uint32_t *r, uint32_t t) { return si_spi_read(p, d, n, r, t); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstRead__SWIG_1(void *p, uint8_t *d, uint32_t n, uint32_t *r) { return si_spi_read(p, d, n, r, 0); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_0(void *p, const uint8_t *d, uint32_t n, uint32_t rn, int wr, int ssn) { return si_spi_transfer(p, d, n, rn); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_1(void *p, const uint8_t *d, uint32_t n, uint32_t rn, int wr) { return si_spi_transfer(p, d, n, rn); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_2(void *p, const uint8_t *d, uint32_t n, uint32_t rn) { return si_spi_transfer(p, d, n, rn); }
SI_EXPORT void *CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_3(void *p, const uint8_t *d, uint32_t n) { return si_spi_transfer(p, d, n, n); }
