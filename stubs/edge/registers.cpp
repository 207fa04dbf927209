// Stand-in for the native SDK: the virtual device's register space (IPvRegisterMap,
// IPvRegisterFactory, IPvRegister, IPvRegisterInfo) and the register event sink.
#include "edge.h"
#include <chrono>

extern SiSwigModule gSwigEdge;

SiRegister *SiRegisterMap::ByAddress(uint32_t a) {
  for (auto &r : registers) if (r->address == a) return r.get();
  return nullptr;
}

SiRegister *SiRegisterMap::Containing(uint32_t a) {
  for (auto &r : registers) if (a >= r->address && a < r->address + r->length) return r.get();
  return nullptr;
}

SiRegister *SiRegisterMap::ByName(const wstr &n) {
  for (auto &r : registers) if (r->name.value == n) return r.get();
  return nullptr;
}

uint32_t SiRegister::Read(uint8_t *d, uint32_t n, uint32_t off) {
  if (!d || off + (uint64_t)n > length) return PV_INVALID_PARAMETER;
  memcpy(d, data.data() + off, n);
  return PV_OK;
}

uint32_t SiRegister::Write(const uint8_t *d, uint32_t n, uint32_t off) {
  if (!d || off + (uint64_t)n > length) return PV_INVALID_PARAMETER;
  memcpy(data.data() + off, d, n);
  return PV_OK;
}

// A remote peer's access goes over the device's control channel: its connected receivers hear it.
static void si_cmd_link(SiRegister *r, bool aWrite, const uint8_t *d, uint32_t n, uint32_t off) {
  SiDeviceEntry *e = r->map ? r->map->entry : nullptr;
  std::vector<SiLinkObserver *> l;
  if (e) l = e->links;
  for (auto *o : l) {
    if (aWrite) o->OnCmdLinkWrite(e, r->address + off, d, n);
    else o->OnCmdLinkRead(e, r->address + off, d, n);
  }
}

uint32_t SiRegister::RemoteRead(uint8_t *d, uint32_t n, uint32_t off) {
  if (!Readable()) return PV_GENERIC_ERROR;
  for (auto *s : sinks) { SiResult r = s->PreRead(this); if (r.code != PV_OK) return r.code; }
  uint32_t r = Read(d, n, off);
  if (r == PV_OK) si_cmd_link(this, false, d, n, off);
  for (auto *s : sinks) s->PostRead(this);
  return r;
}

uint32_t SiRegister::RemoteWrite(const uint8_t *d, uint32_t n, uint32_t off) {
  if (!Writable()) return PV_GENERIC_ERROR;
  for (auto *s : sinks) { SiResult r = s->PreWrite(this); if (r.code != PV_OK) return r.code; }
  uint32_t r = Write(d, n, off);
  if (r == PV_OK) si_cmd_link(this, true, d, n, off);
  for (auto *s : sinks) s->PostWrite(this);
  return r;
}

uint32_t SiRegisterFactory::Add(const char16_t *aName, uint32_t aAddress, uint32_t aLength, int aAccess, void *aSink, void *aContext, bool aByteArray) {
  if (!aName || !aLength) return PV_INVALID_PARAMETER;
  for (auto &r : map->registers)
    if (aAddress < r->address + r->length && r->address < aAddress + aLength) return PV_INVALID_PARAMETER;
  SiRegister *r = new SiRegister();
  r->name.value = aName;
  r->address = aAddress;
  r->length = aLength;
  r->access = aAccess;
  r->context = aContext;
  r->byteArray = aByteArray;
  r->data.assign(aLength, 0);
  r->map = map;
  if (aSink) r->sinks.push_back(static_cast<SiRegisterSink *>(aSink));
  map->registers.emplace_back(r);
  return PV_OK;
}

static SiRegisterFactory *F(void *p) { return static_cast<SiRegisterFactory *>(p); }
static SiRegister *G(void *p) { return static_cast<SiRegister *>(p); }
static SiRegisterMap *M(void *p) { return static_cast<SiRegisterMap *>(p); }

// IPvRegisterFactory
SI_EXPORT void CSharp_delete_IPvRegisterFactory(void *p) { delete F(p); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddRegister__SWIG_0(void *p, const char16_t *n, uint32_t a, uint32_t l, int m, void *s, void *c) { return si_result(F(p)->Add(n, a, l, m, s, c, false)); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddRegister__SWIG_1(void *p, const char16_t *n, uint32_t a, uint32_t l, int m, void *s) { return si_result(F(p)->Add(n, a, l, m, s, nullptr, false)); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddRegister__SWIG_2(void *p, const char16_t *n, uint32_t a, uint32_t l, int m) { return si_result(F(p)->Add(n, a, l, m, nullptr, nullptr, false)); }
static void *si_add_auto(void *p, const char16_t *n, uint32_t *a, uint32_t l, int m, void *s, void *c) {
  SiRegisterMap *map = F(p)->map;
  uint32_t addr = map->nextAuto;
  for (auto &r : map->registers) if (r->address + r->length > addr) addr = (r->address + r->length + 3) & ~3u;
  uint32_t code = F(p)->Add(n, addr, l, m, s, c, false);
  *a = code == PV_OK ? addr : 0;
  if (code == PV_OK) map->nextAuto = (addr + l + 3) & ~3u;
  return si_result(code);
}
SI_EXPORT void *CSharp_IPvRegisterFactory_AddRegisterAuto__SWIG_0(void *p, const char16_t *n, uint32_t *a, uint32_t l, int m, void *s, void *c) { return si_add_auto(p, n, a, l, m, s, c); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddRegisterAuto__SWIG_1(void *p, const char16_t *n, uint32_t *a, uint32_t l, int m, void *s) { return si_add_auto(p, n, a, l, m, s, nullptr); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddByteArray__SWIG_0(void *p, const char16_t *n, uint32_t a, uint32_t l, int m, void *s, void *c) { return si_result(F(p)->Add(n, a, l, m, s, c, true)); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddByteArray__SWIG_1(void *p, const char16_t *n, uint32_t a, uint32_t l, int m, void *s) { return si_result(F(p)->Add(n, a, l, m, s, nullptr, true)); }
SI_EXPORT void *CSharp_IPvRegisterFactory_AddByteArray__SWIG_2(void *p, const char16_t *n, uint32_t a, uint32_t l, int m) { return si_result(F(p)->Add(n, a, l, m, nullptr, nullptr, true)); }

// IPvRegisterInfo / IPvRegister (the device's own access: no sinks run)
SI_EXPORT void CSharp_delete_IPvRegisterInfo(void *p) {}
SI_EXPORT void *CSharp_IPvRegisterInfo_GetContext(void *p) { return G(p)->context; }
SI_EXPORT void *CSharp_IPvRegisterInfo_Name_get(void *p) { return &G(p)->name; }
SI_EXPORT uint32_t CSharp_IPvRegisterInfo_Address_get(void *p) { return G(p)->address; }
SI_EXPORT uint32_t CSharp_IPvRegisterInfo_Length_get(void *p) { return G(p)->length; }
SI_EXPORT int CSharp_IPvRegisterInfo_IsWritable_get(void *p) { return G(p)->Writable(); }
SI_EXPORT int CSharp_IPvRegisterInfo_IsReadable_get(void *p) { return G(p)->Readable(); }
SI_EXPORT int CSharp_IPvRegisterInfo_IsArrayOfBytes_get(void *p) { return G(p)->byteArray; }
SI_EXPORT void *CSharp_IPvRegister_SWIGUpcast(void *p) { return p; }
SI_EXPORT void CSharp_delete_IPvRegister(void *p) {}
SI_EXPORT void *CSharp_IPvRegister_Read__SWIG_0(void *p, uint8_t *d, uint32_t n, uint32_t o) { return si_result(G(p)->Read(d, n, o)); }
SI_EXPORT void *CSharp_IPvRegister_Read__SWIG_1(void *p, uint8_t *d, uint32_t n) { return si_result(G(p)->Read(d, n, 0)); }
SI_EXPORT void *CSharp_IPvRegister_Write__SWIG_0(void *p, uint8_t *d, uint32_t n, uint32_t o) { return si_result(G(p)->Write(d, n, o)); }
SI_EXPORT void *CSharp_IPvRegister_Write__SWIG_1(void *p, uint8_t *d, uint32_t n) { return si_result(G(p)->Write(d, n, 0)); }
SI_EXPORT void *CSharp_IPvRegister_Read__SWIG_2(void *p, uint32_t *v, uint32_t o) { *v = 0; return si_result(G(p)->Read((uint8_t *)v, 4, o)); }
SI_EXPORT void *CSharp_IPvRegister_Read__SWIG_3(void *p, uint32_t *v) { *v = 0; return si_result(G(p)->Read((uint8_t *)v, 4, 0)); }
SI_EXPORT void *CSharp_IPvRegister_Write__SWIG_2(void *p, uint32_t v, uint32_t o) { return si_result(G(p)->Write((uint8_t *)&v, 4, o)); }
SI_EXPORT void *CSharp_IPvRegister_Write__SWIG_3(void *p, uint32_t v) { return si_result(G(p)->Write((uint8_t *)&v, 4, 0)); }
SI_EXPORT void *CSharp_IPvRegister_Read__SWIG_4(void *p, void *s) {
  SiRegister *r = G(p);
  std::string a(r->data.begin(), r->data.end());
  a = a.c_str();
  if (s) static_cast<SiString *>(s)->value = si_w(a);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvRegister_Write__SWIG_4(void *p, const char16_t *v) {
  std::string a = si_a(si_w(v));
  SiRegister *r = G(p);
  if (a.size() > r->length) return si_result(PV_INVALID_PARAMETER, "The text does not fit in the register.");
  std::fill(r->data.begin(), r->data.end(), 0);
  memcpy(r->data.data(), a.data(), a.size());
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvRegister_ReadFloat(void *p, float *v) { *v = 0; return si_result(G(p)->Read((uint8_t *)v, 4, 0)); }
SI_EXPORT void *CSharp_IPvRegister_WriteFloat(void *p, float v) { return si_result(G(p)->Write((uint8_t *)&v, 4, 0)); }
SI_EXPORT void *CSharp_IPvRegister_ReadDouble(void *p, double *v) { *v = 0; return si_result(G(p)->Read((uint8_t *)v, 8, 0)); }
SI_EXPORT void *CSharp_IPvRegister_WriteDouble(void *p, double v) { return si_result(G(p)->Write((uint8_t *)&v, 8, 0)); }
SI_EXPORT void *CSharp_IPvRegister_AddEventSink(void *p, void *s) { return si_register(G(p)->sinks, s); }
SI_EXPORT void *CSharp_IPvRegister_RemoveEventSink(void *p, void *s) { return si_unregister(G(p)->sinks, s); }

// IPvRegisterMap
SI_EXPORT void CSharp_delete_IPvRegisterMap(void *p) {}
SI_EXPORT void *CSharp_IPvRegisterMap_GetRegisterByIndex(void *p, uint32_t i) { return i < M(p)->registers.size() ? M(p)->registers[i].get() : nullptr; }
SI_EXPORT void *CSharp_IPvRegisterMap_GetRegisterByAddress(void *p, uint32_t a) { return M(p)->ByAddress(a); }
SI_EXPORT void *CSharp_IPvRegisterMap_Lock__SWIG_0(void *p) { M(p)->lock.lock(); return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvRegisterMap_Lock__SWIG_1(void *p, uint32_t ms) {
  return si_result(M(p)->lock.try_lock_for(std::chrono::milliseconds(ms)) ? PV_OK : PV_TIMEOUT);
}
SI_EXPORT void CSharp_IPvRegisterMap_Release(void *p) { M(p)->lock.unlock(); }
SI_EXPORT uint32_t CSharp_IPvRegisterMap_RegisterCount_get(void *p) { return (uint32_t)M(p)->registers.size(); }

// IPvRegisterEventSink: a managed sink's overrides, or nothing
static SiRegisterSink *K(void *p) { return static_cast<SiRegisterSink *>(p); }
SI_EXPORT void *CSharp_new_IPvRegisterEventSink() { return new SiRegisterSink(); }
SI_EXPORT void CSharp_delete_IPvRegisterEventSink(void *p) { delete K(p); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(void *p) { return p; }
SI_EXPORT void *CSharp_IPvRegisterEventSink_PreReadSwigExplicitIPvRegisterEventSink(void *p, void *r) { return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_PreRead(void *p, void *r) { return si_result_of(K(p)->PreRead(G(r))); }
SI_EXPORT void CSharp_IPvRegisterEventSink_PostReadSwigExplicitIPvRegisterEventSink(void *p, void *r) {}
SI_EXPORT void CSharp_IPvRegisterEventSink_PostRead(void *p, void *r) { K(p)->PostRead(G(r)); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_PreWriteSwigExplicitIPvRegisterEventSink(void *p, void *r) { return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_PreWrite(void *p, void *r) { return si_result_of(K(p)->PreWrite(G(r))); }
SI_EXPORT void CSharp_IPvRegisterEventSink_PostWriteSwigExplicitIPvRegisterEventSink(void *p, void *r) {}
SI_EXPORT void CSharp_IPvRegisterEventSink_PostWrite(void *p, void *r) { K(p)->PostWrite(G(r)); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_PersistSwigExplicitIPvRegisterEventSink(void *p, void *r, void *s) { return si_result(PV_OK); }
SI_EXPORT void *CSharp_IPvRegisterEventSink_Persist(void *p, void *r, void *s) { return si_result_of(K(p)->Persist(G(r), s)); }
SI_EXPORT void CSharp_IPvRegisterEventSink_director_connect(void *p, void *d0, void *d1, void *d2, void *d3, void *d4) {
  void *d[] = { d0, d1, d2, d3, d4 };
  K(p)->Connect({ SI_PreRead, SI_PostRead, SI_PreWrite, SI_PostWrite, SI_Persist }, d);
}
