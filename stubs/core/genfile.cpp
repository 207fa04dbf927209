// Stand-in for the native SDK: PvGenFile, GenICam file access. A device's files are the
// named byte strings its entry holds in memory (SiDeviceEntry::files); a parameter array reaches
// them through the device it belongs to. Opening for writing makes the file anew; opening for
// reading needs a file of that name.
#include "world.h"
#include <fstream>
#include <iterator>

extern SiSwigModule gSwigCore;

struct SiGenFile {
  SiDeviceEntry *device = nullptr;
  std::string name;
  int mode = -1;  // PvGenOpenMode of the open file; -1 when closed
  size_t position = 0;
  int64_t completed = 0, total = 0;  // progress of the last transfer
  bool failed = false;
  SiString lastError;
};

enum { SI_OPEN_READ = 0, SI_OPEN_WRITE = 1 };

static SiGenFile *F(void *p) { return static_cast<SiGenFile *>(p); }
static SiDeviceEntry *si_file_device(void *a) { return a ? static_cast<SiGenParameterArray *>(a)->device : nullptr; }

// Records the outcome of an operation on f: its status and, for a failure, the message.
static SiResult *si_file_result(SiGenFile *f, uint32_t aCode, const std::string &aText = "") {
  f->failed = aCode != PV_OK;
  f->lastError.value = f->failed ? si_w(aText) : wstr();
  return si_result(aCode, aText);
}

static SiResult *si_file_state(SiGenFile *f, int aMode) {
  if (f->mode < 0) return si_file_result(f, PV_STATE_ERROR, "No file is open.");
  if (f->mode != aMode) return si_file_result(f, PV_STATE_ERROR, f->name + " is open for " + (f->mode == SI_OPEN_READ ? "reading." : "writing."));
  if (!f->device->online) return si_file_result(f, PV_NOT_CONNECTED, "The device of " + f->name + " is gone.");
  return nullptr;
}

SI_EXPORT void *CSharp_new_PvGenFile() { return new SiGenFile(); }
SI_EXPORT void CSharp_delete_PvGenFile(void *p) { delete F(p); }

SI_EXPORT void *CSharp_PvGenFile_Open(void *p, void *a, const char16_t *n, int m) {
  if (!n) { gSwigCore.ArgumentNull("null string", "aFilename"); return nullptr; }
  SiGenFile *f = F(p);
  std::string name = si_a(n);
  if (f->mode >= 0) return si_file_result(f, PV_STATE_ERROR, f->name + " is already open.");
  SiDeviceEntry *d = si_file_device(a);
  if (!d) return si_file_result(f, PV_NOT_SUPPORTED, "The parameter array has no file access.");
  if (m != SI_OPEN_READ && m != SI_OPEN_WRITE) return si_file_result(f, PV_INVALID_PARAMETER, "The open mode is neither read nor write.");
  if (name.empty()) return si_file_result(f, PV_INVALID_PARAMETER, "No file name was given.");
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  if (m == SI_OPEN_READ && !d->files.count(name)) return si_file_result(f, PV_NOT_FOUND, "The device has no file named " + name + ".");
  if (m == SI_OPEN_WRITE) d->files[name].clear();
  f->device = d;
  f->name = name;
  f->mode = m;
  f->position = 0;
  f->completed = f->total = 0;
  return si_file_result(f, PV_OK);
}

SI_EXPORT void *CSharp_PvGenFile_Close(void *p) {
  SiGenFile *f = F(p);
  if (f->mode < 0) return si_file_result(f, PV_STATE_ERROR, "No file is open.");
  f->mode = -1;
  f->device = nullptr;
  return si_file_result(f, PV_OK);
}

static uint32_t si_file_write(SiGenFile *f, const uint8_t *b, int64_t n) {
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  std::vector<uint8_t> &data = f->device->files[f->name];
  data.insert(data.end(), b, b + n);
  f->position = data.size();
  return PV_OK;
}

SI_EXPORT void *CSharp_PvGenFile_Write(void *p, const uint8_t *b, int64_t n, int64_t *w) {
  SiGenFile *f = F(p);
  *w = 0;
  if (SiResult *r = si_file_state(f, SI_OPEN_WRITE)) return r;
  if (n < 0 || (n > 0 && !b)) return si_file_result(f, PV_INVALID_PARAMETER, "The buffer does not hold the length given.");
  si_file_write(f, b, n);
  *w = n;
  f->completed = f->total = n;
  return si_file_result(f, PV_OK);
}

SI_EXPORT void *CSharp_PvGenFile_Read(void *p, uint8_t *b, int64_t n, int64_t *r) {
  SiGenFile *f = F(p);
  *r = 0;
  if (SiResult *s = si_file_state(f, SI_OPEN_READ)) return s;
  if (n < 0 || (n > 0 && !b)) return si_file_result(f, PV_INVALID_PARAMETER, "The buffer does not hold the length given.");
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  const std::vector<uint8_t> &data = f->device->files[f->name];
  size_t k = std::min((size_t)n, data.size() - std::min(f->position, data.size()));
  if (k) memcpy(b, data.data() + f->position, k);
  f->position += k;
  *r = (int64_t)k;
  f->completed = (int64_t)f->position;
  f->total = (int64_t)data.size();
  return si_file_result(f, PV_OK);
}

SI_EXPORT void *CSharp_PvGenFile_WriteFrom(void *p, const char16_t *l) {
  if (!l) { gSwigCore.ArgumentNull("null string", "aLocalFilename"); return nullptr; }
  SiGenFile *f = F(p);
  if (SiResult *r = si_file_state(f, SI_OPEN_WRITE)) return r;
  std::ifstream in(si_a(l), std::ios::binary);
  if (!in) return si_file_result(f, PV_CANNOT_OPEN_FILE, "The local file " + si_a(l) + " cannot be read.");
  std::vector<uint8_t> bytes((std::istreambuf_iterator<char>(in)), std::istreambuf_iterator<char>());
  si_file_write(f, bytes.data(), (int64_t)bytes.size());
  f->completed = f->total = (int64_t)bytes.size();
  return si_file_result(f, PV_OK);
}

SI_EXPORT void *CSharp_PvGenFile_ReadTo(void *p, const char16_t *l) {
  if (!l) { gSwigCore.ArgumentNull("null string", "aLocalFilename"); return nullptr; }
  SiGenFile *f = F(p);
  if (SiResult *r = si_file_state(f, SI_OPEN_READ)) return r;
  std::ofstream out(si_a(l), std::ios::binary);
  if (!out) return si_file_result(f, PV_CANNOT_OPEN_FILE, "The local file " + si_a(l) + " cannot be written.");
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  const std::vector<uint8_t> &data = f->device->files[f->name];
  size_t from = std::min(f->position, data.size());
  out.write((const char *)data.data() + from, (std::streamsize)(data.size() - from));
  if (!out) return si_file_result(f, PV_FILE_ERROR, "The local file " + si_a(l) + " could not be written.");
  f->position = data.size();
  f->completed = f->total = (int64_t)(data.size() - from);
  return si_file_result(f, PV_OK);
}

// The status of the last operation, as a GenICam FileOperationStatus entry names it.
SI_EXPORT void *CSharp_PvGenFile_GetStatus(void *p, void *s) {
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aStatus"); return nullptr; }
  static_cast<SiString *>(s)->value = F(p)->failed ? u"Failure" : u"Success";
  return si_result(PV_OK);
}

SI_EXPORT void *CSharp_PvGenFile_GetProgress(void *p, int64_t *c, int64_t *t) {
  *c = F(p)->completed;
  *t = F(p)->total;
  return si_result(PV_OK);
}

SI_EXPORT int CSharp_PvGenFile_IsSupported(void *a) { return si_file_device(a) != nullptr; }
SI_EXPORT int CSharp_PvGenFile_IsReadable(void *a, const char16_t *n) {
  if (!n) { gSwigCore.ArgumentNull("null string", "aFilename"); return 0; }
  SiDeviceEntry *d = si_file_device(a);
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  return d && d->files.count(si_a(n)) > 0;
}
SI_EXPORT int CSharp_PvGenFile_IsWritable(void *a, const char16_t *n) {
  if (!n) { gSwigCore.ArgumentNull("null string", "aFilename"); return 0; }
  return si_file_device(a) && n[0] != 0;
}
SI_EXPORT void CSharp_PvGenFile_GetFiles(void *a, void *l) {
  if (!l) { gSwigCore.ArgumentNull("PvStringList & type is null", "aFiles"); return; }
  SiStringList *list = static_cast<SiStringList *>(l);
  list->items.clear();
  list->cursor = 0;
  SiDeviceEntry *d = si_file_device(a);
  if (!d) return;
  std::lock_guard<std::recursive_mutex> g(SiWorld::Get().lock);
  for (auto &e : d->files) list->items.push_back(si_w(e.first));
}
SI_EXPORT int CSharp_PvGenFile_IsOpened_get(void *p) { return F(p)->mode >= 0; }
SI_EXPORT void *CSharp_PvGenFile_LastErrorMessage_get(void *p) { return &F(p)->lastError; }
