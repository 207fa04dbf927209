// Stand-in for the native SDK: the GenICam parameter model shared by the three libraries. A
// parameter holds its attributes and reaches its value through the functions its owner binds
// (a virtual device binds them to its stream source and registers).
#pragma once
#include "standin.h"
#include <functional>
#include <memory>

enum SiGenType { SI_GEN_INTEGER = 0, SI_GEN_ENUM = 1, SI_GEN_BOOLEAN = 2, SI_GEN_STRING = 3, SI_GEN_COMMAND = 4, SI_GEN_FLOAT = 5, SI_GEN_REGISTER = 6, SI_GEN_CATEGORY = 7 };
enum SiGenAccess { SI_ACCESS_NI = 0, SI_ACCESS_NA = 1, SI_ACCESS_WO = 2, SI_ACCESS_RO = 3, SI_ACCESS_RW = 4 };

struct SiGenParameter;
struct SiGenParameterArray;
struct SiDeviceEntry;

// What a parameter's observers implement (PvGenEventSink and its kin).
struct SiGenObserver {
  std::vector<SiGenParameter *> watched;  // where it is registered; it leaves them when deleted
  virtual ~SiGenObserver();
  virtual void OnParameterUpdate(SiGenParameter *aParameter) = 0;
};

struct SiGenEnumEntry {
  wstr name, displayName, description, toolTip;
  int64_t value = 0;
  int visibility = 0;
  std::function<bool()> isAvailable;  // unset: always available
  bool Available() const { return !isAvailable || isAvailable(); }
  SiGenParameter *owner = nullptr;
};

struct SiGenParameter {
  wstr name, displayName, category, description, toolTip, unit;
  int type = SI_GEN_INTEGER;
  int access = SI_ACCESS_RW;
  int visibility = 0;
  int representation = 0;
  int nameSpace = 1;
  int cache = 0;
  bool streamable = false, persistent = false, selector = false;
  bool updatesEnabled = true;  // false keeps its observers from hearing of changes
  uint32_t pollingTime = 0;
  int64_t min = 0, max = INT64_MAX, inc = 1;
  double fmin = -1e300, fmax = 1e300;
  int64_t length = 0;
  wstr pValue;
  std::vector<wstr> selected, invalidators;
  std::vector<std::unique_ptr<SiGenEnumEntry>> entries;
  std::vector<SiGenParameter *> children;  // a category's features
  std::vector<SiGenObserver *> observers;
  SiGenParameterArray *array = nullptr;
  SiString nameText;  // the name as the wrappers' Name property reads it
  wstr answer;  // its owner's own words for the value it last refused, read once by the access's result
  // Bound by the parameter's owner; unset ones make the parameter not available.
  std::function<int64_t()> getInt;
  std::function<uint32_t(int64_t)> setInt;
  std::function<void(int64_t &, int64_t &, int64_t &)> getRange;
  std::function<double()> getFloat;
  std::function<uint32_t(double)> setFloat;
  std::function<wstr()> getString;
  std::function<uint32_t(const wstr &)> setString;
  std::function<uint32_t()> execute;
  std::function<uint32_t(uint8_t *, int64_t)> getRegister;
  std::function<uint32_t(const uint8_t *, int64_t)> setRegister;
  std::function<bool()> isDone;
  std::function<bool()> isAvailable;
  std::function<bool()> isLocked;

  bool Readable() const;
  bool Writable() const;
  bool Available() const;
  void Range(int64_t &aMin, int64_t &aMax, int64_t &aInc) const;
  SiGenEnumEntry *EntryByName(const wstr &aName);
  SiGenEnumEntry *EntryByValue(int64_t aValue);
  // Checked value access: a result code and the value.
  uint32_t GetInt(int64_t &aValue);
  uint32_t SetInt(int64_t aValue);
  uint32_t GetFloat(double &aValue);
  uint32_t SetFloat(double aValue);
  uint32_t GetString(wstr &aValue);
  uint32_t SetString(const wstr &aValue);
  uint32_t GetBool(bool &aValue);
  uint32_t SetBool(bool aValue);
  uint32_t GetEnum(wstr &aValue, int64_t &aInt);
  uint32_t SetEnum(const wstr &aValue);
  uint32_t SetEnum(int64_t aValue);
  uint32_t Execute();
  uint32_t GetRegister(uint8_t *aData, int64_t aLength);
  uint32_t SetRegister(const uint8_t *aData, int64_t aLength);
  uint32_t ToString(wstr &aValue);
  uint32_t FromString(const wstr &aValue);
  void Changed();
};

struct SiGenParameterArray {
  std::vector<std::unique_ptr<SiGenParameter>> params;
  std::vector<std::unique_ptr<SiGenParameter>> categories;
  std::recursive_mutex lock;
  std::vector<uint8_t> chunks;  // the data chunks attached for chunk features to read
  bool chunksAttached = false;
  virtual ~SiGenParameterArray() {}
  SiGenParameter *Get(const wstr &aName);
  SiGenParameter *Add(const wstr &aName, int aType, const wstr &aCategory);
  SiGenParameter *Category(const wstr &aName);
  void Clear() { params.clear(); categories.clear(); }
  wstr XML(const wstr &aVendor, const wstr &aModel);
  SiDeviceEntry *device = nullptr;  // the device whose features these are, if any (file access)
};

SiGenParameterArray *si_new_parameter_array();
