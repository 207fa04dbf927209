// Stand-in for the native SDK: PvCameraBridge and its event sinks. The camera behind a
// device serial port is described by a camera file; the bridge's parameters are the file's, and
// setting one sends its command to the camera through the port. The camera behind every port of the
// stand-in is the port's loopback: it answers a command by echoing it, which the bridge takes as
// the camera's acknowledgement; it answers no CL protocol or GenCP request, and the stand-in has no
// CL protocol driver. Save and Load keep the parameters through a configuration writer and reader.
//
// The camera file is the stand-in's own plain text format, one parameter a line, as the
// STANDIN_DEVICES file has devices: its kind, then Key=Value fields, separated by ';'. Empty lines
// and lines starting with '#' are skipped.
//   Integer;Name=Gain;Value=4;Min=0;Max=255;Command=GAIN %v\r
//   Float;Name=Exposure;Value=1.5;Command=EXP %v\r
//   Boolean;Name=Invert;Value=0;Command=INV %v\r
//   String;Name=Label;Value=left;Command=LBL %v\r
// Kinds: Integer, Float, Boolean, String. Name and Command are required; Value (0 or empty when
// left out), Min and Max (Integer and Float only) are not. In a command, %v stands for the value
// (a Boolean as 1 or 0), and \r, \n and \\ for a carriage return, a line feed and a backslash.
// Parser errors name the line: an unknown kind, a missing Name or Command, a name given twice, a
// number that does not parse, a value out of its range.
#include "receive.h"
#include <fstream>
#include <sstream>

extern SiSwigModule gSwigReceive;

enum { SI_BRIDGE_NONE = -1, SI_BRIDGE_PCF = 0, SI_BRIDGE_CLP = 1, SI_BRIDGE_GENCP = 2 };

// PvCameraBridgeEventSink: the delegates of a managed sink (set parameter, error).
struct SiCameraSink {
  void *slot[2] = {};
};

struct SiCameraValue {
  int type = SI_GEN_INTEGER;
  int64_t i = 0;
  double f = 0;
  wstr s;
  std::string command;
};

struct SiCameraBridge {
  SiReceiverDevice *device = nullptr;
  void *stream = nullptr;
  int port = -1;
  int type = SI_BRIDGE_NONE;
  bool sync = true;
  SiSerialPort serial;
  SiString source;
  wstr path;
  std::vector<wstr> errors;
  SiGenParameterArray params;
  std::vector<std::shared_ptr<SiCameraValue>> values;
  std::vector<SiCameraSink *> sinks;

  void Error(const wstr &aMessage) {
    std::vector<SiCameraSink *> s = sinks;
    for (auto *k : s) { auto f = reinterpret_cast<void (*)(const char16_t *)>(k->slot[1]); if (f) f(aMessage.c_str()); }
  }
  // The camera takes a command when it answers it; the loopback answers with the command itself.
  uint32_t Send(const std::string &aCommand) {
    uint32_t w = 0, got = 0;
    uint32_t c = serial.Write((const uint8_t *)aCommand.data(), (uint32_t)aCommand.size(), w);
    std::string reply(aCommand.size(), '\0');
    while (c == PV_OK && got < reply.size()) {
      uint32_t r = 0;
      c = serial.Read((uint8_t *)&reply[got], (uint32_t)reply.size() - got, r, 100);
      got += r;
    }
    if (c == PV_OK && reply != aCommand) c = PV_GENERIC_ERROR;
    if (c != PV_OK) Error(u"The camera did not answer " + si_w(aCommand));
    return c;
  }
  static wstr Text(const SiCameraValue &v) {
    std::ostringstream o;
    switch (v.type) {
      case SI_GEN_FLOAT: o << v.f; break;
      case SI_GEN_STRING: return v.s;
      default: o << v.i;
    }
    return si_w(o.str());
  }
  // The sinks may refuse a value (the caller gets the refusing sink's answer); then the camera gets
  // it and, once it took it, the value is held.
  uint32_t Set(const wstr &aName, SiCameraValue &v, const SiCameraValue &aNew) {
    wstr text = Text(aNew);
    std::vector<SiCameraSink *> s = sinks;
    for (auto *k : s) {
      auto f = reinterpret_cast<void *(*)(const char16_t *, const char16_t *)>(k->slot[0]);
      SiResult *r = static_cast<SiResult *>(f ? f(aName.c_str(), text.c_str()) : nullptr);
      if (r && r->code != PV_OK) { params.Get(aName)->answer = r->description.value; return r->code; }
    }
    uint32_t c = Send(Command(v, si_a(text)));
    if (c == PV_OK) { v.i = aNew.i; v.f = aNew.f; v.s = aNew.s; }
    return c;
  }
  static std::string Command(const SiCameraValue &v, const std::string &aText) {
    std::string out;
    for (size_t i = 0; i < v.command.size(); i++) {
      if (v.command.compare(i, 2, "%v") == 0) { out += aText; i++; }
      else out += v.command[i];
    }
    return out;
  }
  uint32_t SendAll() {
    for (size_t i = 0; i < values.size(); i++) {
      uint32_t c = Send(Command(*values[i], si_a(Text(*values[i]))));
      if (c != PV_OK) return c;
    }
    return PV_OK;
  }
  void Add(const wstr &aName, std::shared_ptr<SiCameraValue> v, const int64_t *aMin, const int64_t *aMax, const double *aFMin, const double *aFMax) {
    SiGenParameter *p = params.Add(aName, v->type, u"Camera");
    SiCameraValue *h = v.get();
    p->min = aMin ? *aMin : INT64_MIN;
    if (aMax) p->max = *aMax;
    if (aFMin) p->fmin = *aFMin;
    if (aFMax) p->fmax = *aFMax;
    p->getInt = [h]() { return h->i; };
    p->setInt = [this, aName, h](int64_t x) { SiCameraValue n = *h; n.i = x; return Set(aName, *h, n); };
    p->getFloat = [h]() { return h->f; };
    p->setFloat = [this, aName, h](double x) { SiCameraValue n = *h; n.f = x; return Set(aName, *h, n); };
    p->getString = [h]() { return h->s; };
    p->setString = [this, aName, h](const wstr &x) { SiCameraValue n = *h; n.s = x; return Set(aName, *h, n); };
    values.push_back(v);
  }
  uint32_t Parse(std::istream &in);
  uint32_t Disconnect() {
    if (type == SI_BRIDGE_NONE) return PV_NOT_CONNECTED;
    serial.Close();
    params.Clear();
    values.clear();
    type = SI_BRIDGE_NONE;
    return PV_OK;
  }
};

static bool si_number(const std::string &s, bool aFloat, int64_t &i, double &f) {
  char *end = nullptr;
  if (aFloat) f = strtod(s.c_str(), &end); else i = strtoll(s.c_str(), &end, 0);
  return !s.empty() && !*end;
}

uint32_t SiCameraBridge::Parse(std::istream &in) {
  static const char *sKinds[] = { "Integer", "Float", "Boolean", "String" };
  static const int sTypes[] = { SI_GEN_INTEGER, SI_GEN_FLOAT, SI_GEN_BOOLEAN, SI_GEN_STRING };
  std::string line;
  errors.clear();
  params.Clear();
  values.clear();
  for (int n = 1; std::getline(in, line); n++) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    if (line.empty() || line[0] == '#') continue;
    std::map<std::string, std::string> f;
    std::istringstream fields(line);
    std::string kind, field;
    std::getline(fields, kind, ';');
    while (std::getline(fields, field, ';')) {
      size_t eq = field.find('=');
      f[field.substr(0, eq)] = eq == std::string::npos ? "" : field.substr(eq + 1);
    }
    std::string at = "line " + std::to_string(n) + ": ";
    auto v = std::make_shared<SiCameraValue>();
    int k = -1;
    for (int i = 0; i < 4; i++) if (kind == sKinds[i]) k = i;
    if (k < 0) { errors.push_back(si_w(at + "unknown kind '" + kind + "'")); continue; }
    v->type = sTypes[k];
    if (f["Name"].empty()) { errors.push_back(si_w(at + "no Name")); continue; }
    if (f["Command"].empty()) { errors.push_back(si_w(at + "no Command")); continue; }
    wstr name = si_w(f["Name"]);
    if (params.Get(name)) { errors.push_back(si_w(at + f["Name"] + " is named twice")); continue; }
    const std::string &c = f["Command"];
    for (size_t i = 0; i < c.size(); i++) {
      if (c[i] == '\\' && i + 1 < c.size()) {
        char e = c[++i];
        v->command += e == 'r' ? '\r' : e == 'n' ? '\n' : e;
      } else v->command += c[i];
    }
    bool isFloat = v->type == SI_GEN_FLOAT;
    int64_t lo = 0, hi = 0;
    double flo = 0, fhi = 0;
    bool hasMin = f.count("Min") && v->type != SI_GEN_STRING, hasMax = f.count("Max") && v->type != SI_GEN_STRING, bad = false;
    if (v->type == SI_GEN_STRING) v->s = si_w(f["Value"]);
    else if (f.count("Value")) bad = !si_number(f["Value"], isFloat, v->i, v->f);
    if (hasMin) bad = bad || !si_number(f["Min"], isFloat, lo, flo);
    if (hasMax) bad = bad || !si_number(f["Max"], isFloat, hi, fhi);
    if (bad) { errors.push_back(si_w(at + "a number of " + f["Name"] + " does not parse")); continue; }
    if (v->type == SI_GEN_BOOLEAN) { hasMin = hasMax = true; lo = 0; hi = 1; }
    bool below = isFloat ? hasMin && v->f < flo : hasMin && v->i < lo;
    bool above = isFloat ? hasMax && v->f > fhi : hasMax && v->i > hi;
    if (below || above) { errors.push_back(si_w(at + "the value of " + f["Name"] + " is out of its range")); continue; }
    Add(name, v, hasMin && !isFloat ? &lo : nullptr, hasMax && !isFloat ? &hi : nullptr, hasMin && isFloat ? &flo : nullptr, hasMax && isFloat ? &fhi : nullptr);
  }
  for (auto &e : errors) Error(e);
  if (!errors.empty()) { params.Clear(); values.clear(); return PV_INVALID_DATA_FORMAT; }
  return PV_OK;
}

static SiCameraBridge *A(void *p) { return static_cast<SiCameraBridge *>(p); }
static SiCameraSink *K(void *p) { return static_cast<SiCameraSink *>(p); }
static void *si_bridge_ready(SiCameraBridge *b) {
  if (b->type != SI_BRIDGE_NONE) return si_result(PV_STATE_ERROR, "The bridge is already connected.");
  if (!b->device || !b->device->entry) return si_result(PV_NOT_CONNECTED);
  if (!si_has_port(b->device, b->port)) return si_result(PV_NOT_SUPPORTED, "The device has no such serial port.");
  return nullptr;
}
static void *si_no_gencp(SiCameraBridge *b) {
  if (void *r = si_bridge_ready(b)) return r;
  return si_result(PV_NOT_SUPPORTED, "The camera behind the port echoes what it is sent; it answers no GenCP request.");
}
static void *si_no_clp(const char16_t *t) {
  return si_result(PV_NOT_FOUND, "No CL protocol driver has the template " + si_a(wstr(t)) + ".");
}
static void *si_not_through(SiCameraBridge *b, int aType) {
  return si_result(PV_STATE_ERROR, aType == SI_BRIDGE_CLP ? "The bridge is not connected through a CL protocol." : "The bridge is not connected through GenCP.");
}

SI_EXPORT void *CSharp_new_PvCameraBridge__SWIG_0(void *d, int port, void *s) {
  SiCameraBridge *b = new SiCameraBridge();
  b->device = static_cast<SiReceiverDevice *>(d);
  b->port = port;
  b->stream = s;
  return b;
}
SI_EXPORT void *CSharp_new_PvCameraBridge__SWIG_1(void *d, int port) { return CSharp_new_PvCameraBridge__SWIG_0(d, port, nullptr); }
SI_EXPORT void CSharp_delete_PvCameraBridge(void *p) { delete A(p); }

// Save and Load keep the bridge's parameters as a parameter array of the configuration, named by
// the prefix; what cannot be restored is listed in aErrors.
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_6(void *p, void *a, const char16_t *n);
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_6(void *p, const char16_t *n, void *a);
SI_EXPORT void CSharp_PvConfigurationReader_SetErrorList(void *p, void *l, const char16_t *x);
SI_EXPORT void *CSharp_PvCameraBridge_Save(void *p, const char16_t *prefix, void *w) {
  if (!prefix) { gSwigReceive.ArgumentNull("null string", "aPrefix"); return nullptr; }
  if (!w) return si_result(PV_INVALID_PARAMETER, "No configuration writer was given.");
  return CSharp_PvConfigurationWriter_Store__SWIG_6(w, &A(p)->params, prefix);
}
SI_EXPORT void *CSharp_PvCameraBridge_Load(void *p, const char16_t *prefix, void *r, void *errors) {
  if (!prefix) { gSwigReceive.ArgumentNull("null string", "aPrefix"); return nullptr; }
  if (!r) return si_result(PV_INVALID_PARAMETER, "No configuration reader was given.");
  if (errors) CSharp_PvConfigurationReader_SetErrorList(r, errors, u"");
  return CSharp_PvConfigurationReader_Restore__SWIG_6(r, prefix, &A(p)->params);
}
SI_EXPORT void *CSharp_PvCameraBridge_GetParameters(void *p) { return &A(p)->params; }
SI_EXPORT void *CSharp_PvCameraBridge_Disconnect(void *p) { return si_result(A(p)->Disconnect()); }
// The camera gets every parameter again, once the device is back.
SI_EXPORT void *CSharp_PvCameraBridge_Recover(void *p) {
  SiCameraBridge *b = A(p);
  if (b->type == SI_BRIDGE_NONE || !b->device->entry) return si_result(PV_NOT_CONNECTED);
  return si_result(b->SendAll());
}
SI_EXPORT void *CSharp_PvCameraBridge_GetDevice(void *p) { return A(p)->device; }
SI_EXPORT void *CSharp_PvCameraBridge_GetStream(void *p) { return A(p)->stream; }
static void *si_acquisition(void *p, const char16_t *aCommand) {
  SiReceiverDevice *d = A(p)->device;
  if (!d || !d->entry) return si_result(PV_NOT_CONNECTED);
  SiGenParameter *c = d->entry->features ? d->entry->features->Get(aCommand) : nullptr;
  return c ? si_result(c->Execute()) : si_result(PV_NOT_SUPPORTED);
}
SI_EXPORT void *CSharp_PvCameraBridge_StartAcquisition(void *p) { return si_acquisition(p, u"AcquisitionStart"); }
SI_EXPORT void *CSharp_PvCameraBridge_StopAcquisition(void *p) { return si_acquisition(p, u"AcquisitionStop"); }
SI_EXPORT void *CSharp_PvCameraBridge_RegisterEventSink(void *p, void *s) {
  if (!s) return si_result(PV_INVALID_PARAMETER);
  for (auto *k : A(p)->sinks) if (k == s) return si_result(PV_STATE_ERROR);
  A(p)->sinks.push_back(K(s));
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvCameraBridge_UnregisterEventSink(void *p, void *s) {
  auto &v = A(p)->sinks;
  for (auto it = v.begin(); it != v.end(); ++it) if (*it == s) { v.erase(it); return si_result(PV_OK); }
  return si_result(PV_NOT_FOUND);
}
SI_EXPORT void *CSharp_PvCameraBridge_ConnectBraverelCameraFile(void *p, const char16_t *f) {
  if (!f) { gSwigReceive.ArgumentNull("null string", "aPath"); return nullptr; }
  SiCameraBridge *b = A(p);
  if (void *r = si_bridge_ready(b)) return r;
  b->path = f;
  std::ifstream in(si_a(b->path));
  if (!in) return si_result(PV_CANNOT_OPEN_FILE, "The camera file cannot be opened.");
  if (b->Parse(in) != PV_OK) return si_result(PV_INVALID_DATA_FORMAT, "The camera file has " + std::to_string(b->errors.size()) + " errors.");
  uint32_t c = b->serial.Open(b->device, b->port);
  if (c == PV_OK) b->type = SI_BRIDGE_PCF;
  if (c == PV_OK && b->sync) c = b->SendAll();
  if (c != PV_OK) b->Disconnect();
  return si_result(c);
}
SI_EXPORT void *CSharp_PvCameraBridge_GetBraverelCameraFileParserErrors(void *p, void *l) {
  if (!l) return si_result(PV_INVALID_PARAMETER);
  static_cast<SiStringList *>(l)->items = A(p)->errors;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvCameraBridge_GetBraverelCameraFilePath(void *p, void *s) {
  if (A(p)->type != SI_BRIDGE_PCF) return si_result(PV_STATE_ERROR, "The bridge is not connected through a camera file.");
  static_cast<SiString *>(s)->value = A(p)->path;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvCameraBridge_GetCLProtocolTemplates(void *l) {
  if (!l) return si_result(PV_INVALID_PARAMETER);
  static_cast<SiStringList *>(l)->items.clear();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvCameraBridge_ProbeCLProtocol(void *p, const char16_t *t, void *id, void *l) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aTemplate"); return nullptr; }
  return si_no_clp(t);
}
SI_EXPORT void *CSharp_PvCameraBridge_ConnectCLProtocol__SWIG_0(void *p, const char16_t *t, const char16_t *x) {
  if (!t || !x) { gSwigReceive.ArgumentNull("null string", t ? "aXMLID" : "aTemplate"); return nullptr; }
  if (void *r = si_bridge_ready(A(p))) return r;
  return si_no_clp(t);
}
SI_EXPORT void *CSharp_PvCameraBridge_ConnectCLProtocol__SWIG_1(void *p, const char16_t *t) {
  if (!t) { gSwigReceive.ArgumentNull("null string", "aTemplate"); return nullptr; }
  if (void *r = si_bridge_ready(A(p))) return r;
  return si_no_clp(t);
}
SI_EXPORT void *CSharp_PvCameraBridge_GetCLProtocolTemplate(void *p, void *s) { return si_not_through(A(p), SI_BRIDGE_CLP); }
SI_EXPORT void *CSharp_PvCameraBridge_GetCLProtocolCameraID(void *p, void *s) { return si_not_through(A(p), SI_BRIDGE_CLP); }
SI_EXPORT void *CSharp_PvCameraBridge_GetCLProtocolXMLID(void *p, void *s) { return si_not_through(A(p), SI_BRIDGE_CLP); }
SI_EXPORT void *CSharp_PvCameraBridge_GetGenCPXMLIDs(void *p, void *l) { return si_no_gencp(A(p)); }
SI_EXPORT void *CSharp_PvCameraBridge_ConnectGenCP__SWIG_0(void *p, const char16_t *x) {
  if (!x) { gSwigReceive.ArgumentNull("null string", "aXMLID"); return nullptr; }
  return si_no_gencp(A(p));
}
SI_EXPORT void *CSharp_PvCameraBridge_ConnectGenCP__SWIG_1(void *p) { return si_no_gencp(A(p)); }
SI_EXPORT void *CSharp_PvCameraBridge_GetGenCPXMLID(void *p, void *s) { return si_not_through(A(p), SI_BRIDGE_GENCP); }
SI_EXPORT void CSharp_PvCameraBridge_ResetStatistics(void *p) { A(p)->serial.sent = A(p)->serial.received = 0; }
// Power over Camera Link: the devices of the stand-in have no Camera Link port to power.
SI_EXPORT int CSharp_PvCameraBridge_IsPoCLSupported(void *d) { return 0; }
SI_EXPORT int CSharp_PvCameraBridge_IsPoCLEnabled(void *d) { return 0; }
SI_EXPORT void *CSharp_PvCameraBridge_SetPoCLEnabled(void *d, int on) {
  if (!d || !static_cast<SiReceiverDevice *>(d)->entry) return si_result(PV_NOT_CONNECTED);
  return si_result(PV_NOT_SUPPORTED, "The device has no Camera Link port to power.");
}
SI_EXPORT int CSharp_PvCameraBridge_IsConnected_get(void *p) { return A(p)->type != SI_BRIDGE_NONE; }
SI_EXPORT int CSharp_PvCameraBridge_Port_get(void *p) { return A(p)->port; }
SI_EXPORT void CSharp_PvCameraBridge_ParametersSyncEnabled_set(void *p, int v) { A(p)->sync = v != 0; }
SI_EXPORT int CSharp_PvCameraBridge_ParametersSyncEnabled_get(void *p) { return A(p)->sync; }
SI_EXPORT void CSharp_PvCameraBridge_Source_set(void *p, void *s) { A(p)->source.value = s ? static_cast<SiString *>(s)->value : wstr(); }
SI_EXPORT void *CSharp_PvCameraBridge_Source_get(void *p) { return &A(p)->source; }
SI_EXPORT uint64_t CSharp_PvCameraBridge_BytesSentToCamera_get(void *p) { return A(p)->serial.sent; }
SI_EXPORT uint64_t CSharp_PvCameraBridge_BytesReceivedFromCamera_get(void *p) { return A(p)->serial.received; }

// PvCameraBridgeEventSink (director; its native methods accept every value and ignore errors)
SI_EXPORT void *CSharp_new_PvCameraBridgeEventSink() { return new SiCameraSink(); }
SI_EXPORT void CSharp_delete_PvCameraBridgeEventSink(void *p) { delete K(p); }
SI_EXPORT void CSharp_PvCameraBridgeEventSink_director_connect(void *p, void *d0, void *d1) { K(p)->slot[0] = d0; K(p)->slot[1] = d1; }
SI_EXPORT void *CSharp_PvCameraBridgeEventSink_OnSetParameter(void *p, const char16_t *n, const char16_t *v) {
  if (!n || !v) { gSwigReceive.ArgumentNull("null string", n ? "aValue" : "aName"); return nullptr; }
  auto f = reinterpret_cast<void *(*)(const char16_t *, const char16_t *)>(K(p)->slot[0]);
  void *r = f ? f(n, v) : nullptr;
  return r ? si_result_of(*static_cast<SiResult *>(r)) : si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvCameraBridgeEventSink_OnSetParameterSwigExplicitPvCameraBridgeEventSink(void *p, const char16_t *n, const char16_t *v) {
  if (!n || !v) { gSwigReceive.ArgumentNull("null string", n ? "aValue" : "aName"); return nullptr; }
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_PvCameraBridgeEventSink_OnError(void *p, const char16_t *m) {
  auto f = reinterpret_cast<void (*)(const char16_t *)>(K(p)->slot[1]);
  if (f && m) f(m);
}
SI_EXPORT void CSharp_PvCameraBridgeEventSink_OnErrorSwigExplicitPvCameraBridgeEventSink(void *p, const char16_t *m) {}
