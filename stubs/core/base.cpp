// Stand-in for the native SDK: results, strings and string lists, and the SWIG
// registration of the core P/Invoke class.
#include "standin.h"

SI_SWIG_MODULE(eBUSDotNet, gSwigCore)

wstr si_w(const char16_t *s) { return s ? wstr(s) : wstr(); }

wstr si_w(const std::string &s) {
  wstr out;
  for (size_t i = 0; i < s.size();) {
    uint32_t c = (unsigned char)s[i];
    int n = c < 0x80 ? 1 : c < 0xE0 ? 2 : c < 0xF0 ? 3 : 4;
    if (n > 1) c &= (0xFF >> (n + 1));
    for (int k = 1; k < n && i + k < s.size(); k++) c = (c << 6) | (s[i + k] & 0x3F);
    i += n;
    if (c >= 0x10000) {
      c -= 0x10000;
      out += (char16_t)(0xD800 + (c >> 10));
      out += (char16_t)(0xDC00 + (c & 0x3FF));
    } else {
      out += (char16_t)c;
    }
  }
  return out;
}

std::string si_a(const wstr &s) {
  std::string out;
  for (size_t i = 0; i < s.size(); i++) {
    uint32_t c = s[i];
    if (c >= 0xD800 && c < 0xDC00 && i + 1 < s.size()) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
    if (c < 0x80) out += (char)c;
    else if (c < 0x800) { out += (char)(0xC0 | (c >> 6)); out += (char)(0x80 | (c & 0x3F)); }
    else if (c < 0x10000) { out += (char)(0xE0 | (c >> 12)); out += (char)(0x80 | ((c >> 6) & 0x3F)); out += (char)(0x80 | (c & 0x3F)); }
    else { out += (char)(0xF0 | (c >> 18)); out += (char)(0x80 | ((c >> 12) & 0x3F)); out += (char)(0x80 | ((c >> 6) & 0x3F)); out += (char)(0x80 | (c & 0x3F)); }
  }
  return out;
}

char16_t *si_ret(const wstr &s) {
  char16_t *p = (char16_t *)malloc((s.size() + 1) * sizeof(char16_t));
  memcpy(p, s.data(), s.size() * sizeof(char16_t));
  p[s.size()] = 0;
  return p;
}

static const struct { uint32_t code; const char *name; const char *description; } sCodes[] = {
  { PV_OK, "OK", "The operation succeeded." },
  { PV_NOT_INITIALIZED, "NOT_INITIALIZED", "The object is not initialized." },
  { PV_NOT_FOUND, "NOT_FOUND", "The item was not found." },
  { PV_CANNOT_OPEN_FILE, "CANNOT_OPEN_FILE", "The file cannot be opened." },
  { PV_NO_MORE_ITEM, "NO_MORE_ITEM", "There are no more items." },
  { PV_NOT_CONNECTED, "NOT_CONNECTED", "Not connected to a device." },
  { PV_STATE_ERROR, "STATE_ERROR", "The operation is not allowed in the current state." },
  { PV_THREAD_ERROR, "THREAD_ERROR", "A thread could not be run." },
  { PV_INVALID_DATA_FORMAT, "INVALID_DATA_FORMAT", "The data format is invalid." },
  { PV_ABORTED, "ABORTED", "The operation was aborted." },
  { PV_NOT_ENOUGH_MEMORY, "NOT_ENOUGH_MEMORY", "Not enough memory." },
  { PV_GENERIC_ERROR, "GENERIC_ERROR", "An error occurred." },
  { PV_INVALID_PARAMETER, "INVALID_PARAMETER", "A parameter is invalid." },
  { PV_CANCEL, "CANCEL", "The operation was cancelled." },
  { PV_PENDING, "PENDING", "The operation is pending." },
  { PV_TIMEOUT, "TIMEOUT", "The operation timed out." },
  { PV_NO_LICENSE, "NO_LICENSE", "No licence was found." },
  { PV_GENICAM_XML_ERROR, "GENICAM_XML_ERROR", "The GenICam XML is invalid." },
  { PV_CANT_READ_MANIFEST, "CANT_READ_MANIFEST", "The manifest cannot be read." },
  { PV_NOT_IMPLEMENTED, "NOT_IMPLEMENTED", "Not implemented." },
  { PV_NOT_SUPPORTED, "NOT_SUPPORTED", "Not supported." },
  { PV_FILE_ERROR, "FILE_ERROR", "A file error occurred." },
  { PV_ERR_OVERFLOW, "ERR_OVERFLOW", "An overflow occurred." },
  { PV_IMAGE_ERROR, "IMAGE_ERROR", "The image is invalid." },
  { PV_MISSING_PACKETS, "MISSING_PACKETS", "Packets are missing." },
  { PV_BUFFER_TOO_SMALL, "BUFFER_TOO_SMALL", "The buffer is too small." },
  { PV_TOO_MANY_RESENDS, "TOO_MANY_RESENDS", "Too many resends." },
  { PV_RESENDS_FAILURE, "RESENDS_FAILURE", "Resends failed." },
  { PV_TOO_MANY_CONSECUTIVE_RESENDS, "TOO_MANY_CONSECUTIVE_RESENDS", "Too many consecutive resends." },
  { PV_AUTO_ABORTED, "AUTO_ABORTED", "The operation was aborted automatically." },
  { PV_BAD_VERSION, "BAD_VERSION", "The version is not supported." },
  { PV_NO_MORE_ENTRY, "NO_MORE_ENTRY", "There are no more entries." },
  { PV_NO_AVAILABLE_DATA, "NO_AVAILABLE_DATA", "No data is available." },
  { PV_NETWORK_ERROR, "NETWORK_ERROR", "A network error occurred." },
  { PV_NETWORK_CONFIG_ERROR, "NETWORK_CONFIG_ERROR", "The network configuration is invalid." },
  { PV_RESYNC, "RESYNC", "The stream resynchronized." },
  { PV_BUSY, "BUSY", "The resource is busy." },
  { PV_CORRUPTED_DATA, "CORRUPTED_DATA", "The data is corrupted." },
};

static int si_code_index(uint32_t aCode) {
  for (size_t i = 0; i < sizeof(sCodes) / sizeof(sCodes[0]); i++)
    if (sCodes[i].code == aCode) return (int)i;
  return -1;
}

const char *si_code_name(uint32_t aCode) {
  int i = si_code_index(aCode);
  return i < 0 ? "UNKNOWN" : sCodes[i].name;
}

static void si_result_texts(SiResult *r) {
  r->codeString.value = si_w(std::string(si_code_name(r->code)));
}

SiResult *si_result(uint32_t aCode, const std::string &aDescription) {
  SiResult *r = new SiResult(aCode);
  si_result_texts(r);
  r->description.value = si_w(aDescription);
  return r;
}

SiResult *si_result_of(const SiResult &aResult) {
  SiResult *r = new SiResult(aResult);
  si_result_texts(r);
  if (r->description.value.empty() && r->code != PV_OK) {
    int i = si_code_index(r->code);
    if (i >= 0) r->description.value = si_w(std::string(sCodes[i].description));
  }
  return r;
}

static SiResult *si_new_result(uint32_t aCode, uint32_t aOS, const char16_t *aDescription) {
  SiResult *r = new SiResult(aCode, aOS);
  si_result_texts(r);
  if (aDescription) {
    r->description.value = aDescription;
  } else {
    int i = si_code_index(aCode);
    if (i >= 0 && aCode != PV_OK) r->description.value = si_w(std::string(sCodes[i].description));
  }
  return r;
}

// PvResult
SI_EXPORT void CSharp_delete_PvResult(void *p) { delete si_obj<SiResult>(p); }
SI_EXPORT void *CSharp_new_PvResult__SWIG_0() { return si_new_result(PV_NOT_INITIALIZED, 0, nullptr); }
SI_EXPORT void *CSharp_new_PvResult__SWIG_1(uint32_t c) { return si_new_result(c, 0, nullptr); }
SI_EXPORT void *CSharp_new_PvResult__SWIG_2(uint32_t c, uint32_t os) { return si_new_result(c, os, nullptr); }
SI_EXPORT void *CSharp_new_PvResult__SWIG_3(uint32_t c, const char16_t *d) {
  if (!d) { gSwigCore.ArgumentNull("null string", "aDescription"); return nullptr; }
  return si_new_result(c, 0, d);
}
SI_EXPORT void *CSharp_new_PvResult__SWIG_4(uint32_t c, uint32_t os, const char16_t *d) {
  if (!d) { gSwigCore.ArgumentNull("null string", "aDescription"); return nullptr; }
  return si_new_result(c, os, d);
}
SI_EXPORT void *CSharp_new_PvResult__SWIG_5(void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvResult const & type is null", "aResult"); return nullptr; }
  return new SiResult(*si_obj<SiResult>(o));
}
SI_EXPORT void *CSharp_PvResult_Assign(void *p, void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvResult const & type is null", "aB"); return nullptr; }
  *si_obj<SiResult>(p) = *si_obj<SiResult>(o);
  return p;
}
SI_EXPORT int CSharp_PvResult_Equals__SWIG_0(void *p, void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvResult const & type is null", "aB"); return 0; }
  return si_obj<SiResult>(p)->code == si_obj<SiResult>(o)->code;
}
SI_EXPORT int CSharp_PvResult_Equals__SWIG_1(void *p, uint32_t c) { return si_obj<SiResult>(p)->code == c; }
SI_EXPORT int CSharp_PvResult_NotEquals__SWIG_0(void *p, void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvResult const & type is null", "aB"); return 0; }
  return si_obj<SiResult>(p)->code != si_obj<SiResult>(o)->code;
}
SI_EXPORT int CSharp_PvResult_NotEquals__SWIG_1(void *p, uint32_t c) { return si_obj<SiResult>(p)->code != c; }
// A failure on either side wins, as in "first |= second".
SI_EXPORT void *CSharp_PvResult_OrEqual(void *p, void *o) {
  if (!o) { gSwigCore.ArgumentNull("PvResult const & type is null", "aB"); return nullptr; }
  SiResult *a = si_obj<SiResult>(p);
  if (a->code == PV_OK) *a = *si_obj<SiResult>(o);
  return p;
}
SI_EXPORT void CSharp_PvResult_PvCode_set(void *p, uint32_t c) { si_obj<SiResult>(p)->code = c; si_result_texts(si_obj<SiResult>(p)); }
SI_EXPORT uint32_t CSharp_PvResult_PvCode_get(void *p) { return si_obj<SiResult>(p)->code; }
SI_EXPORT void *CSharp_PvResult_CodeString_get(void *p) { return &si_obj<SiResult>(p)->codeString; }
SI_EXPORT void CSharp_PvResult_Description_set(void *p, void *s) {
  si_obj<SiResult>(p)->description.value = s ? si_obj<SiString>(s)->value : wstr();
}
SI_EXPORT void *CSharp_PvResult_Description_get(void *p) { return &si_obj<SiResult>(p)->description; }
SI_EXPORT uint32_t CSharp_PvResult_InternalCode_get(void *p) { return si_obj<SiResult>(p)->code; }
SI_EXPORT uint32_t CSharp_PvResult_OSCode_get(void *p) { return si_obj<SiResult>(p)->oscode; }
SI_EXPORT int CSharp_PvResult_IsOK_get(void *p) { return si_obj<SiResult>(p)->code == PV_OK; }
SI_EXPORT int CSharp_PvResult_IsFailure_get(void *p) { uint32_t c = si_obj<SiResult>(p)->code; return c != PV_OK && c != PV_PENDING; }
SI_EXPORT int CSharp_PvResult_IsPending_get(void *p) { return si_obj<SiResult>(p)->code == PV_PENDING; }
SI_EXPORT int CSharp_PvResult_IsSuccess_get(void *p) { uint32_t c = si_obj<SiResult>(p)->code; return c == PV_OK || c == PV_PENDING; }
SI_EXPORT int CSharp_PvResult_HasDescription_get(void *p) { return !si_obj<SiResult>(p)->description.value.empty(); }
struct SiResultCode { int unused = 0; };
SI_EXPORT void CSharp_delete_PvResult_Code(void *p) { delete si_obj<SiResultCode>(p); }
SI_EXPORT void *CSharp_new_PvResult_Code() { return new SiResultCode(); }

// PvString
SI_EXPORT void CSharp_delete_PvString(void *p) { delete si_obj<SiString>(p); }
SI_EXPORT void *CSharp_new_PvString__SWIG_0() { return new SiString(); }
SI_EXPORT void *CSharp_new_PvString__SWIG_1(const char16_t *s) {
  if (!s) { gSwigCore.ArgumentNull("null string", "aValue"); return nullptr; }
  return new SiString{ wstr(s) };
}
SI_EXPORT void *CSharp_new_PvString__SWIG_2(const char16_t *s, uint32_t n) {
  wstr v = si_w(s);
  return new SiString{ v.substr(0, n) };
}
SI_EXPORT char16_t *CSharp_PvString_Assign(void *p, const char16_t *s) {
  if (!s) { gSwigCore.ArgumentNull("null string", "aValue"); return nullptr; }
  si_obj<SiString>(p)->value = s;
  return si_ret(si_obj<SiString>(p)->value);
}
SI_EXPORT char16_t *CSharp_PvString_Append(void *p, const char16_t *s) {
  if (!s) { gSwigCore.ArgumentNull("null string", "aValue"); return nullptr; }
  si_obj<SiString>(p)->value += s;
  return si_ret(si_obj<SiString>(p)->value);
}
SI_EXPORT int CSharp_PvString_Equals(void *p, const char16_t *s) { return si_obj<SiString>(p)->value == si_w(s); }
SI_EXPORT int CSharp_PvString_NotEquals(void *p, const char16_t *s) { return si_obj<SiString>(p)->value != si_w(s); }
SI_EXPORT char16_t *CSharp_PvString_Ascii_get(void *p) {
  wstr v = si_obj<SiString>(p)->value;
  for (auto &c : v) if (c > 0x7F) c = u'?';
  return si_ret(v);
}
SI_EXPORT char16_t *CSharp_PvString_Unicode_get(void *p) { return si_ret(si_obj<SiString>(p)->value); }
SI_EXPORT int CSharp_PvString_Length_get(void *p) { return (int)si_obj<SiString>(p)->value.size(); }

// PvStringList (SiStringList in standin.h)
SI_EXPORT void CSharp_delete_PvStringList(void *p) { delete si_obj<SiStringList>(p); }
SI_EXPORT void *CSharp_new_PvStringList() { return new SiStringList(); }
SI_EXPORT void CSharp_PvStringList_Clear(void *p) { si_obj<SiStringList>(p)->items.clear(); si_obj<SiStringList>(p)->cursor = 0; }
SI_EXPORT void CSharp_PvStringList_Add(void *p, const char16_t *s) {
  if (!s) { gSwigCore.ArgumentNull("null string", "aString"); return; }
  si_obj<SiStringList>(p)->items.push_back(s);
}
SI_EXPORT char16_t *CSharp_PvStringList_GetItem(void *p, uint32_t i) {
  SiStringList *l = si_obj<SiStringList>(p);
  return i < l->items.size() ? si_ret(l->items[i]) : nullptr;
}
SI_EXPORT char16_t *CSharp_PvStringList_GetFirst(void *p) {
  SiStringList *l = si_obj<SiStringList>(p);
  l->cursor = 0;
  return l->items.empty() ? nullptr : si_ret(l->items[l->cursor++]);
}
SI_EXPORT char16_t *CSharp_PvStringList_GetNext(void *p) {
  SiStringList *l = si_obj<SiStringList>(p);
  return l->cursor < l->items.size() ? si_ret(l->items[l->cursor++]) : nullptr;
}
SI_EXPORT uint32_t CSharp_PvStringList_PvSize_get(void *p) { return (uint32_t)si_obj<SiStringList>(p)->items.size(); }
