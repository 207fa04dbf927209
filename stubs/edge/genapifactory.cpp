// Stand-in for the native SDK: IPvGenApiFactory. The caller describes a feature (name, category,
// access, range...), then Create* adds it to the device's features, bound to a register: a read or
// write from the receiving side goes through that register and its event sinks.
#include "edge.h"
#include <cmath>

extern SiSwigModule gSwigEdge;

void SiGenApiFactory::Reset() {
  pending = SiGenParameter();
  pending.nameSpace = 1;
  pendingCategory = u"Custom";
  pendingEvent = nullptr;
}

static int64_t si_reg_int(SiRegister *r, uint32_t &code) {
  uint8_t b[8] = {};
  code = r->RemoteRead(b, r->length < 8 ? r->length : 8, 0);
  int64_t v = 0;
  memcpy(&v, b, 8);
  if (r->length < 8) {
    int shift = 64 - 8 * (int)r->length;
    v = (int64_t)((uint64_t)v << shift) >> shift;
  }
  return v;
}

SiGenParameter *SiGenApiFactory::Create(int aType, SiRegister *aRegister) {
  if (pending.name.empty()) return nullptr;
  SiGenParameterArray *a = &device->features;
  if (a->Get(pending.name)) return nullptr;
  SiGenParameter *p = a->Add(pending.name, aType, pendingCategory);
  wstr name = p->name;
  *p = std::move(pending);
  p->name = name;
  p->type = aType;
  p->category = pendingCategory;
  p->array = a;
  for (auto &e : p->entries) e->owner = p;
  SiRegister *r = aRegister;
  SiStatistics *st = &device->statistics;
  if (r) {
    if (aType == SI_GEN_REGISTER || aType == SI_GEN_STRING) p->length = r->length;
    if (r->Writable() && !r->Readable() && p->access == SI_ACCESS_RW) p->access = SI_ACCESS_WO;
    if (r->Readable() && !r->Writable() && p->access == SI_ACCESS_RW) p->access = SI_ACCESS_RO;
    p->getInt = [r, st]() { uint32_t c; st->readRegs++; return si_reg_int(r, c); };
    p->setInt = [r, st, aType](int64_t v) {
      st->writeRegs++;
      uint8_t b[8];
      if (aType == SI_GEN_COMMAND) v = 1;
      memcpy(b, &v, 8);
      return r->RemoteWrite(b, r->length < 8 ? r->length : 8, 0);
    };
    p->execute = [p]() { return p->setInt(1); };
    p->isDone = [r]() { uint32_t c; return si_reg_int(r, c) == 0; };
    p->getFloat = [r, st]() {
      st->readRegs++;
      if (r->length >= 8) { double d = 0; r->RemoteRead((uint8_t *)&d, 8, 0); return d; }
      float f = 0; r->RemoteRead((uint8_t *)&f, 4, 0); return (double)f;
    };
    p->setFloat = [r, st](double v) {
      st->writeRegs++;
      if (r->length >= 8) return r->RemoteWrite((uint8_t *)&v, 8, 0);
      float f = (float)v; return r->RemoteWrite((uint8_t *)&f, 4, 0);
    };
    p->getString = [r, st]() {
      st->readRegs++;
      std::vector<uint8_t> b(r->length + 1, 0);
      r->RemoteRead(b.data(), r->length, 0);
      return si_w(std::string((const char *)b.data()));
    };
    p->setString = [r, st](const wstr &v) {
      st->writeRegs++;
      std::string s = si_a(v);
      if (s.size() > r->length) return (uint32_t)PV_INVALID_PARAMETER;
      std::vector<uint8_t> b(r->length, 0);
      memcpy(b.data(), s.data(), s.size());
      return r->RemoteWrite(b.data(), r->length, 0);
    };
    p->getRegister = [r, st](uint8_t *d, int64_t n) { st->readRegs++; return r->RemoteRead(d, (uint32_t)n, 0); };
    p->setRegister = [r, st](const uint8_t *d, int64_t n) { st->writeRegs++; return r->RemoteWrite(d, (uint32_t)n, 0); };
  } else {
    // A feature with no register keeps its own value.
    auto value = std::make_shared<int64_t>(0);
    auto fvalue = std::make_shared<double>(0);
    auto svalue = std::make_shared<wstr>();
    if (aType == SI_GEN_ENUM && !p->entries.empty()) *value = p->entries[0]->value;
    if (aType == SI_GEN_INTEGER && p->min > 0) *value = p->min;
    p->getInt = [value]() { return *value; };
    p->setInt = [value](int64_t v) { *value = v; return (uint32_t)PV_OK; };
    p->execute = []() { return (uint32_t)PV_OK; };
    p->isDone = []() { return true; };
    p->getFloat = [fvalue]() { return *fvalue; };
    p->setFloat = [fvalue](double v) { *fvalue = v; return (uint32_t)PV_OK; };
    p->getString = [svalue]() { return *svalue; };
    p->setString = [svalue](const wstr &v) { *svalue = v; return (uint32_t)PV_OK; };
  }
  if (pendingEvent) pendingEvent(p);
  Reset();
  return p;
}

static SiGenApiFactory *A(void *p) { return static_cast<SiGenApiFactory *>(p); }
static void *si_created(SiGenParameter *p) { return si_result(p ? PV_OK : PV_INVALID_PARAMETER, p ? "" : "The feature has no name or its name is taken."); }

SI_EXPORT void CSharp_delete_IPvGenApiFactory(void *p) { delete A(p); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetName(void *p, const char16_t *v) { A(p)->pending.name = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetDisplayName(void *p, const char16_t *v) { A(p)->pending.displayName = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetCategory__SWIG_0(void *p, const char16_t *v) { A(p)->pendingCategory = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetCategory__SWIG_1(void *p, const char16_t *v, const char16_t *d) {
  A(p)->pendingCategory = si_w(v);
  A(p)->device->features.Category(si_w(v))->displayName = si_w(d);
}
SI_EXPORT void CSharp_IPvGenApiFactory_SetDescription(void *p, const char16_t *v) { A(p)->pending.description = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetToolTip(void *p, const char16_t *v) { A(p)->pending.toolTip = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetAccessMode(void *p, int v) { A(p)->pending.access = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetRepresentation(void *p, int v) { A(p)->pending.representation = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetVisibility(void *p, int v) { A(p)->pending.visibility = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetCachable(void *p, int v) { A(p)->pending.cache = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetPollingTime(void *p, uint32_t v) { A(p)->pending.pollingTime = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetNameSpace(void *p, int v) { A(p)->pending.nameSpace = v; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetTLLocked(void *p, int v) {
  if (v) A(p)->pending.isLocked = [d = A(p)->device]() { return d->entry.online && d->features.Get(u"TLParamsLocked") && d->features.Get(u"TLParamsLocked")->getInt(); };
}
SI_EXPORT void CSharp_IPvGenApiFactory_SetStreamable(void *p, int v) { A(p)->pending.streamable = v != 0; }
SI_EXPORT void CSharp_IPvGenApiFactory_SetUnit(void *p, const char16_t *v) { A(p)->pending.unit = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetPValue(void *p, const char16_t *v) { A(p)->pending.pValue = si_w(v); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetPIsAvailable(void *p, const char16_t *v) {
  wstr n = si_w(v);
  SiDevice *d = A(p)->device;
  A(p)->pending.isAvailable = [d, n]() { SiGenParameter *q = d->features.Get(n); int64_t x = 0; return q && q->GetInt(x) == PV_OK && x != 0; };
}
SI_EXPORT void CSharp_IPvGenApiFactory_SetPIsLocked(void *p, const char16_t *v) {
  wstr n = si_w(v);
  SiDevice *d = A(p)->device;
  A(p)->pending.isLocked = [d, n]() { SiGenParameter *q = d->features.Get(n); int64_t x = 0; return q && q->GetInt(x) == PV_OK && x != 0; };
}
SI_EXPORT void CSharp_IPvGenApiFactory_MapChunk__SWIG_0(void *p, uint32_t id, uint32_t a, uint32_t l, int e) {}
SI_EXPORT void CSharp_IPvGenApiFactory_MapChunk__SWIG_1(void *p, uint32_t id, uint32_t a, uint32_t l) {}
// The event ID is declared; the feature created next takes its value from the aLength bytes at
// aAddress in the data of the last event of that ID (read in the endianness given).
static void si_map_event(void *p, uint32_t id, uint32_t a, uint32_t l, int aEndianness) {
  SiDevice *d = A(p)->device;
  d->eventIDs.push_back(id);
  bool big = aEndianness == 1;
  A(p)->pendingEvent = [d, id, a, l, big](SiGenParameter *q) {
    SiDeviceEntry *e = &d->entry;
    e->eventFeatures[id].push_back(q);
    auto bytes = [e, id, a, l, big]() {
      std::vector<uint8_t> v(l, 0), &data = e->eventData[id];
      for (uint32_t i = 0; i < l && a + i < data.size(); i++) v[big ? l - 1 - i : i] = data[a + i];
      return v;
    };
    q->getInt = [bytes, l]() {
      std::vector<uint8_t> v = bytes();
      v.resize(8, 0);
      int64_t x = 0;
      memcpy(&x, v.data(), 8);
      int shift = l < 8 ? 64 - 8 * (int)l : 0;
      return (int64_t)((uint64_t)x << shift) >> shift;
    };
    q->getFloat = [bytes, l]() {
      std::vector<uint8_t> v = bytes();
      v.resize(8, 0);
      if (l >= 8) { double x; memcpy(&x, v.data(), 8); return x; }
      float f; memcpy(&f, v.data(), 4); return (double)f;
    };
    q->getRegister = [bytes](uint8_t *out, int64_t n) {
      std::vector<uint8_t> v = bytes();
      v.resize((size_t)n, 0);
      memcpy(out, v.data(), (size_t)n);
      return (uint32_t)PV_OK;
    };
  };
}
SI_EXPORT void CSharp_IPvGenApiFactory_MapEvent__SWIG_0(void *p, uint32_t id, uint32_t a, uint32_t l, int e, int adj) { si_map_event(p, id, a, l, e); }
SI_EXPORT void CSharp_IPvGenApiFactory_MapEvent__SWIG_1(void *p, uint32_t id, uint32_t a, uint32_t l, int e) { si_map_event(p, id, a, l, e); }
SI_EXPORT void CSharp_IPvGenApiFactory_MapEvent__SWIG_2(void *p, uint32_t id, uint32_t a, uint32_t l) { si_map_event(p, id, a, l, 0); }
SI_EXPORT void CSharp_IPvGenApiFactory_AddSelected(void *p, const char16_t *v) { A(p)->pending.selected.push_back(si_w(v)); A(p)->pending.selector = true; }
SI_EXPORT void CSharp_IPvGenApiFactory_AddInvalidator(void *p, const char16_t *v) { A(p)->pending.invalidators.push_back(si_w(v)); }
static void si_add_entry(void *p, const char16_t *n, uint32_t v, const char16_t *d) {
  SiGenEnumEntry *e = new SiGenEnumEntry();
  e->name = si_w(n);
  e->value = v;
  e->displayName = d ? si_w(d) : e->name;
  A(p)->pending.entries.emplace_back(e);
}
SI_EXPORT void CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_0(void *p, const char16_t *n, uint32_t v) { si_add_entry(p, n, v, nullptr); }
SI_EXPORT void CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_1(void *p, const char16_t *n, uint32_t v, const char16_t *d, int ns) { si_add_entry(p, n, v, d); }
SI_EXPORT void CSharp_IPvGenApiFactory_AddEnumEntry__SWIG_2(void *p, const char16_t *n, uint32_t v, const char16_t *d) { si_add_entry(p, n, v, d); }
SI_EXPORT void CSharp_IPvGenApiFactory_AddVariable(void *p, const char16_t *v) {}
static SiRegister *R(void *r) { return static_cast<SiRegister *>(r); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateInteger__SWIG_0(void *p, void *r, int64_t lo, int64_t hi, int64_t inc) { A(p)->pending.min = lo; A(p)->pending.max = hi; A(p)->pending.inc = inc; return si_created(A(p)->Create(SI_GEN_INTEGER, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateInteger__SWIG_1(void *p, void *r, int64_t lo, int64_t hi) { A(p)->pending.min = lo; A(p)->pending.max = hi; return si_created(A(p)->Create(SI_GEN_INTEGER, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateInteger__SWIG_2(void *p, void *r) { A(p)->pending.min = INT64_MIN; return si_created(A(p)->Create(SI_GEN_INTEGER, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateInteger__SWIG_3(void *p) { A(p)->pending.min = INT64_MIN; return si_created(A(p)->Create(SI_GEN_INTEGER, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateFloat__SWIG_0(void *p, void *r, double lo, double hi) { A(p)->pending.fmin = lo; A(p)->pending.fmax = hi; return si_created(A(p)->Create(SI_GEN_FLOAT, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateFloat__SWIG_1(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_FLOAT, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateFloat__SWIG_2(void *p) { return si_created(A(p)->Create(SI_GEN_FLOAT, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateString__SWIG_0(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_STRING, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateString__SWIG_1(void *p) { return si_created(A(p)->Create(SI_GEN_STRING, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateRegister__SWIG_0(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_REGISTER, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateRegister__SWIG_1(void *p) { return si_created(A(p)->Create(SI_GEN_REGISTER, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateBoolean__SWIG_0(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_BOOLEAN, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateBoolean__SWIG_1(void *p) { return si_created(A(p)->Create(SI_GEN_BOOLEAN, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateCommand__SWIG_0(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_COMMAND, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateCommand__SWIG_1(void *p) { return si_created(A(p)->Create(SI_GEN_COMMAND, nullptr)); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateEnum__SWIG_0(void *p, void *r) { return si_created(A(p)->Create(SI_GEN_ENUM, R(r))); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateEnum__SWIG_1(void *p) { return si_created(A(p)->Create(SI_GEN_ENUM, nullptr)); }

// Formula features: the value is computed from the named features (+ - * / and parentheses).
struct SiFormula {
  std::string text;
  size_t at = 0;
  SiGenParameterArray *features;
  double Value() {
    double v = Term();
    while (at < text.size() && (text[at] == '+' || text[at] == '-')) { char op = text[at++]; double r = Term(); v = op == '+' ? v + r : v - r; }
    return v;
  }
  double Term() {
    double v = Factor();
    while (at < text.size() && (text[at] == '*' || text[at] == '/')) { char op = text[at++]; double r = Factor(); v = op == '*' ? v * r : (r != 0 ? v / r : 0); }
    return v;
  }
  double Factor() {
    while (at < text.size() && text[at] == ' ') at++;
    double v = 0;
    if (at < text.size() && text[at] == '(') { at++; v = Value(); at++; }
    else if (at < text.size() && text[at] == '-') { at++; v = -Factor(); }
    else if (at < text.size() && (isdigit((unsigned char)text[at]) || text[at] == '.')) { size_t n; v = std::stod(text.substr(at), &n); at += n; }
    else {
      size_t s = at;
      while (at < text.size() && (isalnum((unsigned char)text[at]) || text[at] == '_')) at++;
      SiGenParameter *q = features->Get(si_w(text.substr(s, at - s)));
      if (q && q->type == SI_GEN_FLOAT) q->GetFloat(v);
      else if (q) { int64_t x = 0; q->GetInt(x); v = (double)x; }
    }
    while (at < text.size() && text[at] == ' ') at++;
    return v;
  }
};

static void *si_swissknife(void *p, const char16_t *f, int aType) {
  if (!f) return si_result(PV_INVALID_PARAMETER);
  SiGenApiFactory *fa = A(p);
  fa->pending.access = SI_ACCESS_RO;
  SiGenParameter *q = fa->Create(aType, nullptr);
  if (!q) return si_created(q);
  std::string text = si_a(si_w(f));
  SiGenParameterArray *a = &fa->device->features;
  q->getFloat = [text, a]() { SiFormula e{ text, 0, a }; return e.Value(); };
  q->getInt = [text, a]() { SiFormula e{ text, 0, a }; return (int64_t)std::llround(e.Value()); };
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateIntSwissKnife(void *p, const char16_t *f) { return si_swissknife(p, f, SI_GEN_INTEGER); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateFloatSwissKnife(void *p, const char16_t *f) { return si_swissknife(p, f, SI_GEN_FLOAT); }
static void *si_converter(void *p, const char16_t *v, const char16_t *from, const char16_t *to, int aType) {
  if (!v || !from || !to) return si_result(PV_INVALID_PARAMETER);
  SiGenApiFactory *fa = A(p);
  SiGenParameter *q = fa->Create(aType, nullptr);
  if (!q) return si_created(q);
  std::string fromText = si_a(si_w(from)), toText = si_a(si_w(to));
  wstr target = si_w(v);
  SiGenParameterArray *a = &fa->device->features;
  // FROM turns the target's value (TO) into this feature's; writes go back through TO (FROM).
  auto read = [fromText, toText, target, a]() {
    std::string t = fromText;
    SiGenParameter *g = a->Get(target);
    double x = 0;
    if (g && g->type == SI_GEN_FLOAT) g->GetFloat(x); else if (g) { int64_t i = 0; g->GetInt(i); x = (double)i; }
    for (size_t k; (k = t.find("TO")) != std::string::npos;) t.replace(k, 2, "(" + std::to_string(x) + ")");
    SiFormula e{ t, 0, a };
    return e.Value();
  };
  auto write = [toText, target, a](double x) {
    std::string t = toText;
    for (size_t k; (k = t.find("FROM")) != std::string::npos;) t.replace(k, 4, "(" + std::to_string(x) + ")");
    SiFormula e{ t, 0, a };
    double y = e.Value();
    SiGenParameter *g = a->Get(target);
    if (!g) return (uint32_t)PV_NOT_FOUND;
    return g->type == SI_GEN_FLOAT ? g->SetFloat(y) : g->SetInt((int64_t)std::llround(y));
  };
  q->getFloat = read;
  q->getInt = [read]() { return (int64_t)std::llround(read()); };
  q->setFloat = write;
  q->setInt = [write](int64_t x) { return write((double)x); };
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateIntConverter(void *p, const char16_t *v, const char16_t *f, const char16_t *t) { return si_converter(p, v, f, t, SI_GEN_INTEGER); }
SI_EXPORT void *CSharp_IPvGenApiFactory_CreateFloatConverter(void *p, const char16_t *v, const char16_t *f, const char16_t *t) { return si_converter(p, v, f, t, SI_GEN_FLOAT); }
static SiGenParameter *si_feature(void *p, const char16_t *n) { return n ? A(p)->device->features.Get(si_w(n)) : nullptr; }
SI_EXPORT void *CSharp_IPvGenApiFactory_AddInvalidatorTo(void *p, const char16_t *f, const char16_t *i) {
  SiGenParameter *q = si_feature(p, f);
  if (!q || !i) return si_result(PV_NOT_FOUND);
  q->invalidators.push_back(si_w(i));
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_AddSelectedTo(void *p, const char16_t *f, const char16_t *s) {
  SiGenParameter *q = si_feature(p, f);
  if (!q || !s) return si_result(PV_NOT_FOUND);
  q->selected.push_back(si_w(s));
  q->selector = true;
  return si_result(PV_OK);
}
static std::function<bool()> si_flag(void *p, const char16_t *n) {
  wstr name = si_w(n);
  SiDevice *d = A(p)->device;
  return [d, name]() { SiGenParameter *q = d->features.Get(name); int64_t x = 0; return q && q->GetInt(x) == PV_OK && x != 0; };
}
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPIsAvailableFor(void *p, const char16_t *f, const char16_t *a) {
  SiGenParameter *q = si_feature(p, f);
  if (!q || !a) return si_result(PV_NOT_FOUND);
  q->isAvailable = si_flag(p, a);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPIsAvailableForEnumEntry(void *p, const char16_t *f, const char16_t *e, const char16_t *a) {
  SiGenParameter *q = si_feature(p, f);
  SiGenEnumEntry *en = q && e ? q->EntryByName(si_w(e)) : nullptr;
  if (!en || !a) return si_result(PV_NOT_FOUND);
  en->isAvailable = si_flag(p, a);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPIsLockedFor(void *p, const char16_t *f, const char16_t *l) {
  SiGenParameter *q = si_feature(p, f);
  if (!q || !l) return si_result(PV_NOT_FOUND);
  q->isLocked = si_flag(p, l);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPValueFor(void *p, const char16_t *f, const char16_t *v) {
  SiGenParameter *q = si_feature(p, f);
  SiGenParameter *src = si_feature(p, v);
  if (!q || !src) return si_result(PV_NOT_FOUND);
  q->pValue = src->name;
  q->getInt = [src]() { int64_t x = 0; src->GetInt(x); return x; };
  q->setInt = [src](int64_t x) { return src->SetInt(x); };
  return si_result(PV_OK);
}
static void *si_prange(void *p, const char16_t *f, const char16_t *v, int which) {
  SiGenParameter *q = si_feature(p, f);
  SiGenParameter *src = si_feature(p, v);
  if (!q || !src) return si_result(PV_NOT_FOUND);
  auto old = q->getRange;
  q->getRange = [old, src, which](int64_t &lo, int64_t &hi, int64_t &inc) {
    if (old) old(lo, hi, inc);
    int64_t x = 0;
    src->GetInt(x);
    (which == 0 ? lo : which == 1 ? hi : inc) = x;
  };
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPMinFor(void *p, const char16_t *f, const char16_t *v) { return si_prange(p, f, v, 0); }
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPMaxFor(void *p, const char16_t *f, const char16_t *v) { return si_prange(p, f, v, 1); }
SI_EXPORT void *CSharp_IPvGenApiFactory_SetPIncFor(void *p, const char16_t *f, const char16_t *v) { return si_prange(p, f, v, 2); }
static void si_pending_range(void *p, const char16_t *v, int which) {
  wstr name = si_w(v);
  SiDevice *d = A(p)->device;
  auto old = A(p)->pending.getRange;
  A(p)->pending.getRange = [old, d, name, which](int64_t &lo, int64_t &hi, int64_t &inc) {
    if (old) old(lo, hi, inc);
    SiGenParameter *src = d->features.Get(name);
    int64_t x = 0;
    if (src && src->GetInt(x) == PV_OK) (which == 0 ? lo : which == 1 ? hi : inc) = x;
  };
}
SI_EXPORT void CSharp_IPvGenApiFactory_SetPMin(void *p, const char16_t *v) { si_pending_range(p, v, 0); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetPMax(void *p, const char16_t *v) { si_pending_range(p, v, 1); }
SI_EXPORT void CSharp_IPvGenApiFactory_SetPInc(void *p, const char16_t *v) { si_pending_range(p, v, 2); }
