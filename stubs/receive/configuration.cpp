// Stand-in for the native SDK: PvConfigurationWriter and PvConfigurationReader. The
// writer collects named items (a device's or a stream's feature values, strings, a parameter
// array's values, property lists) and writes them out as text; the reader parses that text back and
// restores each item into what it is given.
//
// The text is the stand-in's own format, UTF-8 in a file, one item after another:
//
//   # comment lines and empty lines are skipped
//   [Device] name of the item
//   Width=640
//   PixelFormat=Mono8
//   [String] name
//   Value=the string
//
// A header line "[Kind] name" starts an item; its kind is Device, Stream, String, GenParameterArray
// or PropertyList. Each following "key=value" line until the next header is one value: a feature
// name and its value as text, a property's name and value, or (for a String) the key Value. In
// names, keys and values a backslash escapes the next character: \n is a line feed, \r a carriage
// return, and \\, \=, \#, \[ stand for the character itself (keys escape '=', '#' and '[').
#include "receive.h"
#include <algorithm>
#include <fstream>
#include <sstream>

extern SiSwigModule gSwigReceive;

enum { SI_ITEM_DEVICE = 0, SI_ITEM_STREAM = 1, SI_ITEM_STRING = 2, SI_ITEM_ARRAY = 3, SI_ITEM_PROPERTIES = 4, SI_ITEM_KINDS = 5 };
static const char *sItemKinds[] = { "Device", "Stream", "String", "GenParameterArray", "PropertyList" };

struct SiConfigItem {
  int kind = SI_ITEM_DEVICE;
  wstr name;
  std::vector<std::pair<wstr, wstr>> values;
};

// What the writer collected or the reader loaded, and where problems are listed.
struct SiConfiguration {
  std::vector<SiConfigItem> items;
  SiStringList *errors = nullptr;
  wstr prefix;
  void Error(const std::string &aText) { if (errors) errors->items.push_back(prefix + si_w(aText)); }
  // An item of the same kind and name is replaced.
  void Put(const SiConfigItem &aItem) {
    for (auto &i : items) if (i.kind == aItem.kind && i.name == aItem.name) { i = aItem; return; }
    items.push_back(aItem);
  }
  std::vector<SiConfigItem *> OfKind(int aKind) {
    std::vector<SiConfigItem *> v;
    for (auto &i : items) if (i.kind == aKind) v.push_back(&i);
    return v;
  }
};

static SiConfiguration *C(void *p) { return static_cast<SiConfiguration *>(p); }


static std::string si_escape(const wstr &aText, bool aKey) {
  std::string o;
  for (char c : si_a(aText)) {
    if (c == '\n') o += "\\n";
    else if (c == '\r') o += "\\r";
    else if (c == '\\' || (aKey && (c == '=' || c == '#' || c == '['))) { o += '\\'; o += c; }
    else o += c;
  }
  return o;
}

// Unescapes aText up to the first unescaped aStop (or its end); aAt is left past the stop.
static wstr si_unescape(const std::string &aText, size_t &aAt, char aStop, bool &aStopped) {
  std::string o;
  aStopped = false;
  for (; aAt < aText.size(); aAt++) {
    char c = aText[aAt];
    if (c == aStop) { aStopped = true; aAt++; break; }
    if (c == '\\' && aAt + 1 < aText.size()) {
      c = aText[++aAt];
      o += c == 'n' ? '\n' : c == 'r' ? '\r' : c;
    } else {
      o += c;
    }
  }
  return si_w(o);
}

static std::string si_save(const SiConfiguration *c) {
  std::ostringstream o;
  o << "# Stand-in configuration\n";
  for (auto &i : c->items) {
    o << "[" << sItemKinds[i.kind] << "] " << si_escape(i.name, false) << "\n";
    for (auto &v : i.values) o << si_escape(v.first, true) << "=" << si_escape(v.second, false) << "\n";
  }
  return o.str();
}

static SiResult *si_load(SiConfiguration *c, const std::string &aText) {
  std::vector<SiConfigItem> items;
  std::istringstream in(aText);
  std::string line;
  for (int n = 1; std::getline(in, line); n++) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    if (line.empty() || line[0] == '#') continue;
    std::string at = "Line " + std::to_string(n) + ": ";
    bool stopped;
    size_t k = 0;
    if (line[0] == '[') {
      size_t close = line.find(']');
      int kind = SI_ITEM_KINDS;
      for (int i = 0; close != std::string::npos && i < SI_ITEM_KINDS; i++) if (line.compare(1, close - 1, sItemKinds[i]) == 0) kind = i;
      if (kind == SI_ITEM_KINDS) return si_result(PV_INVALID_DATA_FORMAT, at + "the header names no kind of item.");
      SiConfigItem item;
      item.kind = kind;
      k = close + 1 < line.size() && line[close + 1] == ' ' ? close + 2 : close + 1;
      item.name = si_unescape(line, k, '\n', stopped);
      items.push_back(item);
      continue;
    }
    if (items.empty()) return si_result(PV_INVALID_DATA_FORMAT, at + "a value comes before any item header.");
    wstr key = si_unescape(line, k, '=', stopped);
    if (!stopped) return si_result(PV_INVALID_DATA_FORMAT, at + "the line is neither a header nor key=value.");
    items.back().values.push_back(std::make_pair(key, si_unescape(line, k, '\n', stopped)));
  }
  c->items = items;
  return si_result(PV_OK);
}

// The values of a parameter array worth restoring: those readable and writable as text.
static void si_store_array(SiConfiguration *c, int aKind, SiGenParameterArray *a, const wstr &aName, const SiStringList *aBlack) {
  SiConfigItem item;
  item.kind = aKind;
  item.name = aName;
  std::lock_guard<std::recursive_mutex> g(a->lock);
  for (auto &q : a->params) {
    if (!q->Readable() || !q->Writable()) continue;
    if (aBlack && std::find(aBlack->items.begin(), aBlack->items.end(), q->name) != aBlack->items.end()) continue;
    wstr v;
    uint32_t r = q->ToString(v);
    if (r == PV_OK) item.values.push_back(std::make_pair(q->name, v));
    else if (r != PV_NOT_SUPPORTED) c->Error(si_a(q->name) + " was not stored: " + si_code_name(r) + ".");
  }
  c->Put(item);
}

// Writes the values back, again and again while any more of them apply (one may need another
// first); what never applies is listed.
static SiResult *si_restore_array(SiConfiguration *c, const SiConfigItem &aItem, SiGenParameterArray *a) {
  std::vector<std::pair<wstr, wstr>> pending = aItem.values;
  std::vector<std::string> failed;
  std::map<wstr, uint32_t> codes;
  bool applied = true;
  while (applied && !pending.empty()) {
    applied = false;
    for (auto it = pending.begin(); it != pending.end();) {
      SiGenParameter *q;
      {
        std::lock_guard<std::recursive_mutex> g(a->lock);
        q = a->Get(it->first);
      }
      uint32_t r = q ? q->FromString(it->second) : PV_NOT_FOUND;
      codes[it->first] = r;
      if (r == PV_OK) { applied = true; it = pending.erase(it); } else ++it;
    }
  }
  for (auto &v : pending) {
    failed.push_back(si_a(v.first));
    c->Error(si_a(v.first) + "=" + si_a(v.second) + " was not restored: " + si_code_name(codes[v.first]) + ".");
  }
  if (failed.empty()) return si_result(PV_OK);
  std::string d = std::to_string(failed.size()) + " of " + std::to_string(aItem.values.size()) + " values of " + si_a(aItem.name) + " were not restored:";
  for (size_t i = 0; i < failed.size(); i++) d += (i ? ", " : " ") + failed[i];
  return si_result(PV_GENERIC_ERROR, d + ".");
}

// PvConfigurationWriter
SI_EXPORT void *CSharp_new_PvConfigurationWriter() { return new SiConfiguration(); }
SI_EXPORT void CSharp_delete_PvConfigurationWriter(void *p) { delete C(p); }

static void *si_store_device(void *p, void *d, const char16_t *n) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  SiReceiverDevice *v = static_cast<SiReceiverDevice *>(d);
  if (!v) return si_result(PV_INVALID_PARAMETER, "No device was given.");
  if (!v->entry || !v->entry->features) return si_result(PV_NOT_CONNECTED, "The device is not connected.");
  si_store_array(C(p), SI_ITEM_DEVICE, v->entry->features, n, nullptr);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_0(void *p, void *d, const char16_t *n) { return si_store_device(p, d, n); }
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_1(void *p, void *d) { return si_store_device(p, d, u""); }

static void *si_store_stream(void *p, void *s, const char16_t *n) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  if (!s) return si_result(PV_INVALID_PARAMETER, "No stream was given.");
  si_store_array(C(p), SI_ITEM_STREAM, &static_cast<SiStream *>(s)->parameters, n, nullptr);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_2(void *p, void *s, const char16_t *n) { return si_store_stream(p, s, n); }
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_3(void *p, void *s) { return si_store_stream(p, s, u""); }


SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_4(void *p, const char16_t *s, const char16_t *n) {
  if (!s || !n) { gSwigReceive.ArgumentNull("null string", s ? "aName" : "aString"); return nullptr; }
  SiConfigItem item;
  item.kind = SI_ITEM_STRING;
  item.name = n;
  item.values.push_back(std::make_pair(wstr(u"Value"), wstr(s)));
  C(p)->Put(item);
  return si_result(PV_OK);
}

static void *si_store_parameters(void *p, void *a, const char16_t *n, void *aBlack) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  if (!a) return si_result(PV_INVALID_PARAMETER, "No parameter array was given.");
  si_store_array(C(p), SI_ITEM_ARRAY, static_cast<SiGenParameterArray *>(a), n, static_cast<SiStringList *>(aBlack));
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_5(void *p, void *a, const char16_t *n, void *b) { return si_store_parameters(p, a, n, b); }
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_6(void *p, void *a, const char16_t *n) { return si_store_parameters(p, a, n, nullptr); }
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_7(void *p, void *a) { return si_store_parameters(p, a, u"", nullptr); }

static void *si_store_properties(void *p, void *l, const char16_t *n) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  if (!l) return si_result(PV_INVALID_PARAMETER, "No property list was given.");
  SiConfigItem item;
  item.kind = SI_ITEM_PROPERTIES;
  item.name = n;
  for (auto &e : static_cast<SiPropertyList *>(l)->items) item.values.push_back(std::make_pair(e.name.value, e.value.value));
  C(p)->Put(item);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_8(void *p, void *l, const char16_t *n) { return si_store_properties(p, l, n); }
SI_EXPORT void *CSharp_PvConfigurationWriter_Store__SWIG_9(void *p, void *l) { return si_store_properties(p, l, u""); }

SI_EXPORT void *CSharp_PvConfigurationWriter_Save(void *p, const char16_t *f) {
  if (!f) { gSwigReceive.ArgumentNull("null string", "aFilename"); return nullptr; }
  std::ofstream out(si_a(f), std::ios::binary);
  if (!out) return si_result(PV_CANNOT_OPEN_FILE, "The file " + si_a(f) + " cannot be written.");
  out << si_save(C(p));
  return out ? si_result(PV_OK) : si_result(PV_FILE_ERROR, "The file " + si_a(f) + " could not be written.");
}
SI_EXPORT void *CSharp_PvConfigurationWriter_SaveToString(void *p, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aString"); return nullptr; }
  static_cast<SiString *>(s)->value = si_w(si_save(C(p)));
  return si_result(PV_OK);
}
static void si_error_list(void *p, void *l, const char16_t *aPrefix) {
  if (!aPrefix) { gSwigReceive.ArgumentNull("null string", "aPrefix"); return; }
  C(p)->errors = static_cast<SiStringList *>(l);
  C(p)->prefix = aPrefix;
}
SI_EXPORT void CSharp_PvConfigurationWriter_SetErrorList(void *p, void *l, const char16_t *x) { si_error_list(p, l, x); }

// PvConfigurationReader
SI_EXPORT void *CSharp_new_PvConfigurationReader() { return new SiConfiguration(); }
SI_EXPORT void CSharp_delete_PvConfigurationReader(void *p) { delete C(p); }
SI_EXPORT void *CSharp_PvConfigurationReader_Load(void *p, const char16_t *f) {
  if (!f) { gSwigReceive.ArgumentNull("null string", "aFilename"); return nullptr; }
  std::ifstream in(si_a(f), std::ios::binary);
  if (!in) return si_result(PV_CANNOT_OPEN_FILE, "The file " + si_a(f) + " cannot be read.");
  std::ostringstream text;
  text << in.rdbuf();
  return si_load(C(p), text.str());
}
SI_EXPORT void *CSharp_PvConfigurationReader_LoadFromString(void *p, const char16_t *s) {
  if (!s) { gSwigReceive.ArgumentNull("null string", "aString"); return nullptr; }
  return si_load(C(p), si_a(s));
}
SI_EXPORT void CSharp_PvConfigurationReader_SetErrorList(void *p, void *l, const char16_t *x) { si_error_list(p, l, x); }

// The stored item of aKind named aName (when it is given) or at aIndex; aFail is set without one.
static SiConfigItem *si_item(void *p, int aKind, const char16_t *aName, uint32_t aIndex, SiResult *&aFail) {
  aFail = nullptr;
  std::vector<SiConfigItem *> v = C(p)->OfKind(aKind);
  std::string kind = sItemKinds[aKind];
  if (aName) {
    for (auto *i : v) if (i->name == aName) return i;
    aFail = si_result(PV_NOT_FOUND, "No " + kind + " named " + si_a(aName) + " is stored.");
  } else {
    if (aIndex < v.size()) return v[aIndex];
    aFail = si_result(PV_INVALID_PARAMETER, std::to_string(v.size()) + " " + kind + " items are stored; there is none at " + std::to_string(aIndex) + ".");
  }
  return nullptr;
}

static void *si_item_name(void *p, int aKind, uint32_t i, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aName"); return nullptr; }
  SiResult *fail;
  SiConfigItem *item = si_item(p, aKind, nullptr, i, fail);
  if (!item) return fail;
  static_cast<SiString *>(s)->value = item->name;
  return si_result(PV_OK);
}

static void *si_restore_device(void *p, const char16_t *n, uint32_t i, void *d) {
  SiResult *fail;
  SiConfigItem *item = si_item(p, SI_ITEM_DEVICE, n, i, fail);
  if (!item) return fail;
  SiReceiverDevice *v = static_cast<SiReceiverDevice *>(d);
  if (!v) return si_result(PV_INVALID_PARAMETER, "No device was given.");
  if (!v->entry || !v->entry->features) return si_result(PV_NOT_CONNECTED, "The device is not connected.");
  return si_restore_array(C(p), *item, v->entry->features);
}
static void *si_restore_stream(void *p, const char16_t *n, uint32_t i, void *s) {
  SiResult *fail;
  SiConfigItem *item = si_item(p, SI_ITEM_STREAM, n, i, fail);
  if (!item) return fail;
  if (!s) return si_result(PV_INVALID_PARAMETER, "No stream was given.");
  return si_restore_array(C(p), *item, &static_cast<SiStream *>(s)->parameters);
}
static void *si_restore_string(void *p, const char16_t *n, uint32_t i, void *s) {
  if (!s) { gSwigReceive.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  SiResult *fail;
  SiConfigItem *item = si_item(p, SI_ITEM_STRING, n, i, fail);
  if (!item) return fail;
  static_cast<SiString *>(s)->value = item->values.empty() ? wstr() : item->values[0].second;
  return si_result(PV_OK);
}
static void *si_restore_parameters(void *p, const char16_t *n, uint32_t i, void *a) {
  SiResult *fail;
  SiConfigItem *item = si_item(p, SI_ITEM_ARRAY, n, i, fail);
  if (!item) return fail;
  if (!a) return si_result(PV_INVALID_PARAMETER, "No parameter array was given.");
  return si_restore_array(C(p), *item, static_cast<SiGenParameterArray *>(a));
}
static void *si_restore_properties(void *p, const char16_t *n, uint32_t i, void *l) {
  SiResult *fail;
  SiConfigItem *item = si_item(p, SI_ITEM_PROPERTIES, n, i, fail);
  if (!item) return fail;
  if (!l) return si_result(PV_INVALID_PARAMETER, "No property list was given.");
  SiPropertyList *list = static_cast<SiPropertyList *>(l);
  list->items.clear();
  for (auto &v : item->values) {
    SiProperty e;
    e.name.value = v.first;
    e.value.value = v.second;
    list->items.push_back(e);
  }
  list->cursor = list->items.end();
  return si_result(PV_OK);
}

#define SI_NAMED(n) if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
SI_EXPORT void *CSharp_PvConfigurationReader_GetDeviceName(void *p, uint32_t i, void *s) { return si_item_name(p, SI_ITEM_DEVICE, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_0(void *p, const char16_t *n, void *d) { SI_NAMED(n) return si_restore_device(p, n, 0, d); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_1(void *p, uint32_t i, void *d) { return si_restore_device(p, nullptr, i, d); }
SI_EXPORT void *CSharp_PvConfigurationReader_GetStreamName(void *p, uint32_t i, void *s) { return si_item_name(p, SI_ITEM_STREAM, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_2(void *p, const char16_t *n, void *s) { SI_NAMED(n) return si_restore_stream(p, n, 0, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_3(void *p, uint32_t i, void *s) { return si_restore_stream(p, nullptr, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_GetStringName(void *p, uint32_t i, void *s) { return si_item_name(p, SI_ITEM_STRING, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_4(void *p, const char16_t *n, void *s) { SI_NAMED(n) return si_restore_string(p, n, 0, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_5(void *p, uint32_t i, void *s) { return si_restore_string(p, nullptr, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_GetGenParameterArrayName(void *p, uint32_t i, void *s) { return si_item_name(p, SI_ITEM_ARRAY, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_6(void *p, const char16_t *n, void *a) { SI_NAMED(n) return si_restore_parameters(p, n, 0, a); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_7(void *p, uint32_t i, void *a) { return si_restore_parameters(p, nullptr, i, a); }
SI_EXPORT void *CSharp_PvConfigurationReader_GetPropertyListName(void *p, uint32_t i, void *s) { return si_item_name(p, SI_ITEM_PROPERTIES, i, s); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_8(void *p, const char16_t *n, void *l) { SI_NAMED(n) return si_restore_properties(p, n, 0, l); }
SI_EXPORT void *CSharp_PvConfigurationReader_Restore__SWIG_9(void *p, uint32_t i, void *l) { return si_restore_properties(p, nullptr, i, l); }
SI_EXPORT uint32_t CSharp_PvConfigurationReader_DeviceCount_get(void *p) { return (uint32_t)C(p)->OfKind(SI_ITEM_DEVICE).size(); }
SI_EXPORT uint32_t CSharp_PvConfigurationReader_StreamCount_get(void *p) { return (uint32_t)C(p)->OfKind(SI_ITEM_STREAM).size(); }
SI_EXPORT uint32_t CSharp_PvConfigurationReader_StringCount_get(void *p) { return (uint32_t)C(p)->OfKind(SI_ITEM_STRING).size(); }
SI_EXPORT uint32_t CSharp_PvConfigurationReader_GenParameterArrayCount_get(void *p) { return (uint32_t)C(p)->OfKind(SI_ITEM_ARRAY).size(); }
SI_EXPORT uint32_t CSharp_PvConfigurationReader_PropertyListCount_get(void *p) { return (uint32_t)C(p)->OfKind(SI_ITEM_PROPERTIES).size(); }
