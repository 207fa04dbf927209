// Stand-in for the native SDK: the GenICam parameter model (range checks, access, enum entries,
// change notices) and the XML description of a parameter array.
#include "genapi.h"
#include <cmath>
#include <sstream>

SiGenObserver::~SiGenObserver() {
  for (auto *p : watched) {
    auto &o = p->observers;
    for (auto it = o.begin(); it != o.end(); ++it) if (*it == this) { o.erase(it); break; }
  }
}

bool SiGenParameter::Available() const {
  if (access == SI_ACCESS_NI || access == SI_ACCESS_NA) return false;
  return !isAvailable || isAvailable();
}

bool SiGenParameter::Readable() const { return Available() && (access == SI_ACCESS_RO || access == SI_ACCESS_RW); }

bool SiGenParameter::Writable() const {
  if (!Available() || !(access == SI_ACCESS_WO || access == SI_ACCESS_RW)) return false;
  return !isLocked || !isLocked();
}

void SiGenParameter::Range(int64_t &aMin, int64_t &aMax, int64_t &aInc) const {
  aMin = min; aMax = max; aInc = inc;
  if (getRange) getRange(aMin, aMax, aInc);
  if (aInc < 1) aInc = 1;
}

SiGenEnumEntry *SiGenParameter::EntryByName(const wstr &aName) {
  for (auto &e : entries) if (e->name == aName) return e.get();
  return nullptr;
}

SiGenEnumEntry *SiGenParameter::EntryByValue(int64_t aValue) {
  for (auto &e : entries) if (e->value == aValue) return e.get();
  return nullptr;
}

void SiGenParameter::Changed() {
  std::vector<SiGenObserver *> o = observers;
  if (updatesEnabled) for (auto *s : o) s->OnParameterUpdate(this);
  if (!array) return;
  for (auto &p : array->params) {
    for (auto &n : p->invalidators) {
      if (n == name && p->updatesEnabled) {
        std::vector<SiGenObserver *> po = p->observers;
        for (auto *s : po) s->OnParameterUpdate(p.get());
      }
    }
  }
}

uint32_t SiGenParameter::GetInt(int64_t &aValue) {
  if (!Readable()) return PV_GENERIC_ERROR;
  if (type == SI_GEN_ENUM) { wstr n; return GetEnum(n, aValue); }
  if (!getInt) return PV_NOT_IMPLEMENTED;
  aValue = getInt();
  return PV_OK;
}

uint32_t SiGenParameter::SetInt(int64_t aValue) {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (type == SI_GEN_ENUM) return SetEnum(aValue);
  int64_t lo, hi, step;
  Range(lo, hi, step);
  if (aValue < lo || aValue > hi || (aValue - lo) % step != 0) return PV_INVALID_PARAMETER;
  if (!setInt) return PV_NOT_IMPLEMENTED;
  uint32_t r = setInt(aValue);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::GetFloat(double &aValue) {
  if (!Readable()) return PV_GENERIC_ERROR;
  if (!getFloat) return PV_NOT_IMPLEMENTED;
  aValue = getFloat();
  return PV_OK;
}

uint32_t SiGenParameter::SetFloat(double aValue) {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (aValue < fmin || aValue > fmax || std::isnan(aValue)) return PV_INVALID_PARAMETER;
  if (!setFloat) return PV_NOT_IMPLEMENTED;
  uint32_t r = setFloat(aValue);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::GetString(wstr &aValue) {
  if (!Readable()) return PV_GENERIC_ERROR;
  if (!getString) return PV_NOT_IMPLEMENTED;
  aValue = getString();
  return PV_OK;
}

uint32_t SiGenParameter::SetString(const wstr &aValue) {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (length > 0 && (int64_t)aValue.size() > length) return PV_INVALID_PARAMETER;
  if (!setString) return PV_NOT_IMPLEMENTED;
  uint32_t r = setString(aValue);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::GetBool(bool &aValue) {
  int64_t v = 0;
  if (!Readable()) return PV_GENERIC_ERROR;
  if (!getInt) return PV_NOT_IMPLEMENTED;
  v = getInt();
  aValue = v != 0;
  return PV_OK;
}

uint32_t SiGenParameter::SetBool(bool aValue) {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (!setInt) return PV_NOT_IMPLEMENTED;
  uint32_t r = setInt(aValue ? 1 : 0);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::GetEnum(wstr &aValue, int64_t &aInt) {
  if (!Readable()) return PV_GENERIC_ERROR;
  if (!getInt) return PV_NOT_IMPLEMENTED;
  aInt = getInt();
  SiGenEnumEntry *e = EntryByValue(aInt);
  aValue = e ? e->name : wstr();
  return PV_OK;
}

uint32_t SiGenParameter::SetEnum(const wstr &aValue) {
  SiGenEnumEntry *e = EntryByName(aValue);
  if (!e || !e->Available()) return PV_INVALID_PARAMETER;
  return SetEnum(e->value);
}

uint32_t SiGenParameter::SetEnum(int64_t aValue) {
  if (!Writable()) return PV_GENERIC_ERROR;
  SiGenEnumEntry *e = EntryByValue(aValue);
  if (!e || !e->Available()) return PV_INVALID_PARAMETER;
  if (!setInt) return PV_NOT_IMPLEMENTED;
  uint32_t r = setInt(aValue);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::Execute() {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (!execute) return PV_NOT_IMPLEMENTED;
  uint32_t r = execute();
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::GetRegister(uint8_t *aData, int64_t aLength) {
  if (!Readable()) return PV_GENERIC_ERROR;
  if (!aData || aLength <= 0 || (length > 0 && aLength > length)) return PV_INVALID_PARAMETER;
  if (!getRegister) return PV_NOT_IMPLEMENTED;
  return getRegister(aData, aLength);
}

uint32_t SiGenParameter::SetRegister(const uint8_t *aData, int64_t aLength) {
  if (!Writable()) return PV_GENERIC_ERROR;
  if (!aData || aLength <= 0 || (length > 0 && aLength > length)) return PV_INVALID_PARAMETER;
  if (!setRegister) return PV_NOT_IMPLEMENTED;
  uint32_t r = setRegister(aData, aLength);
  if (r == PV_OK) Changed();
  return r;
}

uint32_t SiGenParameter::ToString(wstr &aValue) {
  uint32_t r;
  switch (type) {
    case SI_GEN_INTEGER: { int64_t v; r = GetInt(v); if (r == PV_OK) aValue = si_w(std::to_string(v)); return r; }
    case SI_GEN_FLOAT: { double v; r = GetFloat(v); if (r == PV_OK) { std::ostringstream o; o.precision(17); o << v; aValue = si_w(o.str()); } return r; }
    case SI_GEN_BOOLEAN: { bool v; r = GetBool(v); if (r == PV_OK) aValue = si_w(std::string(v ? "true" : "false")); return r; }
    case SI_GEN_ENUM: { int64_t v; return GetEnum(aValue, v); }
    case SI_GEN_STRING: return GetString(aValue);
    default: return PV_NOT_SUPPORTED;
  }
}

uint32_t SiGenParameter::FromString(const wstr &aValue) {
  std::string s = si_a(aValue);
  char *end = nullptr;
  switch (type) {
    case SI_GEN_INTEGER: { long long v = strtoll(s.c_str(), &end, 0); if (s.empty() || *end) return PV_INVALID_PARAMETER; return SetInt(v); }
    case SI_GEN_FLOAT: { double v = strtod(s.c_str(), &end); if (s.empty() || *end) return PV_INVALID_PARAMETER; return SetFloat(v); }
    case SI_GEN_BOOLEAN: return SetBool(s == "true" || s == "1" || s == "True");
    case SI_GEN_ENUM: return SetEnum(aValue);
    case SI_GEN_STRING: return SetString(aValue);
    default: return PV_NOT_SUPPORTED;
  }
}

SiGenParameter *SiGenParameterArray::Get(const wstr &aName) {
  for (auto &p : params) if (p->name == aName) return p.get();
  return nullptr;
}

SiGenParameter *SiGenParameterArray::Category(const wstr &aName) {
  for (auto &c : categories) if (c->name == aName) return c.get();
  SiGenParameter *c = new SiGenParameter();
  c->name = aName;
  c->type = SI_GEN_CATEGORY;
  c->access = SI_ACCESS_RO;
  c->array = this;
  categories.emplace_back(c);
  return c;
}

SiGenParameter *SiGenParameterArray::Add(const wstr &aName, int aType, const wstr &aCategory) {
  SiGenParameter *p = new SiGenParameter();
  p->name = aName;
  p->type = aType;
  p->category = aCategory;
  p->array = this;
  params.emplace_back(p);
  Category(aCategory)->children.push_back(p);
  return p;
}

SiGenParameterArray *si_new_parameter_array() { return new SiGenParameterArray(); }

static std::string si_xml_escape(const wstr &aText) {
  std::string s = si_a(aText), out;
  for (char c : s) {
    switch (c) {
      case '&': out += "&amp;"; break;
      case '<': out += "&lt;"; break;
      case '>': out += "&gt;"; break;
      case '"': out += "&quot;"; break;
      default: out += c;
    }
  }
  return out;
}

static const char *sTypeTags[] = { "Integer", "Enumeration", "Boolean", "String", "Command", "Float", "Register", "Category" };
static const char *sAccessNames[] = { "NI", "NA", "WO", "RO", "RW" };
static const char *sVisibilityNames[] = { "Beginner", "Expert", "Guru", "Invisible" };

// A plain GenICam-style description of the features as they stand: one element per feature with
// its attributes, range and current value, and the categories that list them.
wstr SiGenParameterArray::XML(const wstr &aVendor, const wstr &aModel) {
  std::ostringstream o;
  o << "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n";
  o << "<RegisterDescription ModelName=\"" << si_xml_escape(aModel) << "\" VendorName=\"" << si_xml_escape(aVendor)
    << "\" StandardNameSpace=\"GEV\" SchemaMajorVersion=\"1\" SchemaMinorVersion=\"1\" SchemaSubMinorVersion=\"0\">\n";
  o << "  <Category Name=\"Root\">\n";
  for (auto &c : categories) o << "    <pFeature>" << si_xml_escape(c->name) << "</pFeature>\n";
  o << "  </Category>\n";
  for (auto &c : categories) {
    o << "  <Category Name=\"" << si_xml_escape(c->name) << "\">\n";
    for (auto *f : c->children) o << "    <pFeature>" << si_xml_escape(f->name) << "</pFeature>\n";
    o << "  </Category>\n";
  }
  for (auto &p : params) {
    const char *tag = sTypeTags[p->type];
    o << "  <" << tag << " Name=\"" << si_xml_escape(p->name) << "\" NameSpace=\"" << (p->nameSpace == 0 ? "Standard" : "Custom") << "\">\n";
    if (!p->displayName.empty()) o << "    <DisplayName>" << si_xml_escape(p->displayName) << "</DisplayName>\n";
    if (!p->toolTip.empty()) o << "    <ToolTip>" << si_xml_escape(p->toolTip) << "</ToolTip>\n";
    if (!p->description.empty()) o << "    <Description>" << si_xml_escape(p->description) << "</Description>\n";
    if (p->visibility >= 0 && p->visibility < 4) o << "    <Visibility>" << sVisibilityNames[p->visibility] << "</Visibility>\n";
    for (auto &n : p->invalidators) o << "    <pInvalidator>" << si_xml_escape(n) << "</pInvalidator>\n";
    if (p->pollingTime) o << "    <PollingTime>" << p->pollingTime << "</PollingTime>\n";
    if (p->streamable) o << "    <Streamable>Yes</Streamable>\n";
    for (auto &e : p->entries) o << "    <EnumEntry Name=\"" << si_xml_escape(e->name) << "\"><Value>" << e->value << "</Value></EnumEntry>\n";
    if (p->access >= 0 && p->access <= 4) o << "    <ImposedAccessMode>" << sAccessNames[p->access] << "</ImposedAccessMode>\n";
    if (p->type == SI_GEN_INTEGER) {
      int64_t lo, hi, step;
      p->Range(lo, hi, step);
      o << "    <Min>" << lo << "</Min>\n    <Max>" << hi << "</Max>\n    <Inc>" << step << "</Inc>\n";
    }
    if (p->type == SI_GEN_FLOAT) o << "    <Min>" << p->fmin << "</Min>\n    <Max>" << p->fmax << "</Max>\n";
    if (!p->unit.empty()) o << "    <Unit>" << si_xml_escape(p->unit) << "</Unit>\n";
    if (p->type == SI_GEN_REGISTER || (p->type == SI_GEN_STRING && p->length)) o << "    <Length>" << p->length << "</Length>\n";
    wstr v;
    if (p->type != SI_GEN_COMMAND && p->type != SI_GEN_REGISTER && p->ToString(v) == PV_OK) o << "    <Value>" << si_xml_escape(v) << "</Value>\n";
    o << "  </" << tag << ">\n";
  }
  o << "</RegisterDescription>\n";
  return si_w(o.str());
}
