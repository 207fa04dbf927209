// Stand-in for the native SDK: PvGenParameterArray, PvGenParameter and its kinds, categories, enum
// entries, parameter lists, state stacks and event sinks over the parameter model of genapi.h.
// Every kind of parameter is the one SiGenParameter; values go through its checked methods.
#include "genapi.h"
#include <functional>
#include <sstream>

extern SiSwigModule gSwigCore;

static SiGenParameterArray *A(void *p) { return static_cast<SiGenParameterArray *>(p); }
static SiGenParameter *P(void *p) { return static_cast<SiGenParameter *>(p); }
static SiGenEnumEntry *E(void *p) { return static_cast<SiGenEnumEntry *>(p); }
static SiString *S(void *p) { return static_cast<SiString *>(p); }

static const char *sKinds[] = { "an integer", "an enumeration", "a boolean", "a string", "a command", "a float", "a register", "a category" };

// The result of a checked access to p: its code and, unless it is OK, what went wrong (in its
// owner's own words when it gave them).
static SiResult *si_gen_result(SiGenParameter *p, uint32_t aCode, bool aWrite, const std::string &aValue = "") {
  wstr answer;
  answer.swap(p->answer);
  if (aCode == PV_OK) return si_result(PV_OK);
  if (!answer.empty()) return si_result(aCode, si_a(answer));
  std::string n = si_a(p->name), d;
  std::ostringstream o;
  switch (aCode) {
    case PV_GENERIC_ERROR:
      if (!p->Available()) d = n + " is not available.";
      else if (aWrite) d = n + (p->access == SI_ACCESS_RO ? " is read-only." : " is locked and can't be written now.");
      else d = n + " is write-only.";
      break;
    case PV_INVALID_PARAMETER:
      if (p->type == SI_GEN_INTEGER) {
        int64_t lo, hi, step;
        p->Range(lo, hi, step);
        o << n << " takes " << lo << " to " << hi << " in steps of " << step << "; " << aValue << " is not one of those.";
      } else if (p->type == SI_GEN_FLOAT) {
        o << n << " takes " << p->fmin << " to " << p->fmax << "; " << aValue << " is not in that range.";
      } else if (p->type == SI_GEN_ENUM) {
        o << n << " has no available entry " << aValue << ".";
      } else if (p->type == SI_GEN_STRING) {
        o << "The value is longer than the " << p->length << " characters " << n << " holds.";
      } else if (p->type == SI_GEN_REGISTER) {
        o << "The data must be 1 to " << p->length << " bytes for " << n << ".";
      } else {
        o << aValue << " is not a value of " << n << ".";
      }
      d = o.str();
      break;
    case PV_NOT_IMPLEMENTED: d = n + " has nothing behind it to " + (aWrite ? "write." : "read."); break;
    case PV_NOT_SUPPORTED: d = n + " is " + sKinds[p->type] + " feature; it has no value as text."; break;
    default: d = std::string("The device answered ") + si_code_name(aCode) + " for " + n + ".";
  }
  return si_result(aCode, d);
}

// Finds the feature aName of aType (any type when aType < 0); on failure aFail is the result to return.
static SiGenParameter *si_named(SiGenParameterArray *a, const char16_t *aName, int aType, SiResult *&aFail) {
  aFail = nullptr;
  SiGenParameter *p = nullptr;
  if (a) {
    std::lock_guard<std::recursive_mutex> g(a->lock);
    p = a->Get(si_w(aName));
  }
  if (!p) aFail = si_result(PV_NOT_FOUND, "No feature is named " + si_a(si_w(aName)) + ".");
  else if (aType >= 0 && p->type != aType) aFail = si_result(PV_INVALID_PARAMETER, si_a(p->name) + " is " + sKinds[p->type] + " feature, not " + sKinds[aType] + " one.");
  return aFail ? nullptr : p;
}

static SiGenParameter *si_typed(void *a, const char16_t *aName, int aType) {
  if (!aName) { gSwigCore.ArgumentNull("null string", "aName"); return nullptr; }
  std::lock_guard<std::recursive_mutex> g(A(a)->lock);
  SiGenParameter *p = A(a)->Get(si_w(aName));
  return p && (aType < 0 || p->type == aType) ? p : nullptr;
}

static std::string si_num(int64_t v) { return std::to_string(v); }
static std::string si_num(double v) { std::ostringstream o; o << v; return o.str(); }

#define SI_NAME_CHECK(s, n) if (!s) { gSwigCore.ArgumentNull("null string", n); return nullptr; }

// Value access by name, shared by the parameter array and the state stack.
static SiResult *si_set_named(SiGenParameterArray *a, const char16_t *aName, int aType, const std::string &aValue, std::function<uint32_t(SiGenParameter *)> aSet) {
  SiResult *fail;
  SiGenParameter *p = si_named(a, aName, aType, fail);
  return p ? si_gen_result(p, aSet(p), true, aValue) : fail;
}

template <typename T> static SiResult *si_get_named(void *a, const char16_t *aName, int aType, T *aValue, std::function<uint32_t(SiGenParameter *, T &)> aGet) {
  *aValue = T();
  SiResult *fail;
  SiGenParameter *p = si_named(A(a), aName, aType, fail);
  return p ? si_gen_result(p, aGet(p, *aValue), false) : fail;
}

// PvGenParameterArray
SI_EXPORT void *CSharp_new_PvGenParameterArray() { return si_new_parameter_array(); }
SI_EXPORT void CSharp_delete_PvGenParameterArray(void *p) { delete A(p); }
SI_EXPORT uint32_t CSharp_PvGenParameterArray_Count_get(void *p) { return (uint32_t)A(p)->params.size(); }
SI_EXPORT void *CSharp_PvGenParameterArray_Get__SWIG_0(void *p, uint32_t i) {
  std::lock_guard<std::recursive_mutex> g(A(p)->lock);
  return i < A(p)->params.size() ? A(p)->params[i].get() : nullptr;
}
SI_EXPORT void *CSharp_PvGenParameterArray_Get__SWIG_1(void *p, const char16_t *n) { return si_typed(p, n, -1); }
SI_EXPORT uint32_t CSharp_PvGenParameterArray_GetCategoryCount(void *p) { return (uint32_t)A(p)->categories.size(); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetCategory__SWIG_0(void *p, uint32_t i) {
  std::lock_guard<std::recursive_mutex> g(A(p)->lock);
  return i < A(p)->categories.size() ? A(p)->categories[i].get() : nullptr;
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetCategory__SWIG_1(void *p, const char16_t *n) {
  SI_NAME_CHECK(n, "aName")
  std::lock_guard<std::recursive_mutex> g(A(p)->lock);
  for (auto &c : A(p)->categories) if (c->name == n) return c.get();
  return nullptr;
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetInteger(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_INTEGER); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetFloat(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_FLOAT); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetEnum(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_ENUM); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetBoolean(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_BOOLEAN); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetCommand(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_COMMAND); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetString(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_STRING); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetRegister(void *p, const char16_t *n) { return si_typed(p, n, SI_GEN_REGISTER); }
// The model reads every value from its owner, so there is no cache to drop.
SI_EXPORT void *CSharp_PvGenParameterArray_InvalidateCache(void *p) { return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenParameterArray_GetNodeMap(void *p) { return p; }
SI_EXPORT int CSharp_PvGenParameterArray_GetAccessMode(void *p) { return A(p)->params.empty() ? SI_ACCESS_NI : SI_ACCESS_RW; }
// Polled features are read again: their observers hear of them.
SI_EXPORT void *CSharp_PvGenParameterArray_Poll(void *p) {
  std::vector<SiGenParameter *> polled;
  {
    std::lock_guard<std::recursive_mutex> g(A(p)->lock);
    for (auto &q : A(p)->params) if (q->pollingTime > 0 && q->Readable()) polled.push_back(q.get());
  }
  for (auto *q : polled) q->Changed();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameterArray_AttachDataChunks(void *p, uint8_t *b, uint32_t n) {
  if (!b || !n) return si_result(PV_INVALID_PARAMETER, "No chunk data was given.");
  std::lock_guard<std::recursive_mutex> g(A(p)->lock);
  A(p)->chunks.assign(b, b + n);
  A(p)->chunksAttached = true;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameterArray_DetachDataChunks(void *p) {
  std::lock_guard<std::recursive_mutex> g(A(p)->lock);
  A(p)->chunks.clear();
  A(p)->chunksAttached = false;
  return si_result(PV_OK);
}

SI_EXPORT void *CSharp_PvGenParameterArray_GetIntegerValue(void *p, const char16_t *n, int64_t *v) {
  SI_NAME_CHECK(n, "aName")
  return si_get_named<int64_t>(p, n, SI_GEN_INTEGER, v, [](SiGenParameter *q, int64_t &x) { return q->GetInt(x); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetIntegerValue(void *p, const char16_t *n, int64_t v) {
  SI_NAME_CHECK(n, "aName")
  return si_set_named(A(p), n, SI_GEN_INTEGER, si_num(v), [v](SiGenParameter *q) { return q->SetInt(v); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetIntegerRange(void *p, const char16_t *n, int64_t *lo, int64_t *hi) {
  SI_NAME_CHECK(n, "aName")
  *lo = *hi = 0;
  SiResult *fail;
  SiGenParameter *q = si_named(A(p), n, SI_GEN_INTEGER, fail);
  if (!q) return fail;
  if (!q->Available()) return si_gen_result(q, PV_GENERIC_ERROR, false);
  int64_t step;
  q->Range(*lo, *hi, step);
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetFloatValue(void *p, const char16_t *n, double *v) {
  SI_NAME_CHECK(n, "aName")
  return si_get_named<double>(p, n, SI_GEN_FLOAT, v, [](SiGenParameter *q, double &x) { return q->GetFloat(x); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetFloatValue(void *p, const char16_t *n, double v) {
  SI_NAME_CHECK(n, "aName")
  return si_set_named(A(p), n, SI_GEN_FLOAT, si_num(v), [v](SiGenParameter *q) { return q->SetFloat(v); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetFloatRange(void *p, const char16_t *n, double *lo, double *hi) {
  SI_NAME_CHECK(n, "aName")
  *lo = *hi = 0;
  SiResult *fail;
  SiGenParameter *q = si_named(A(p), n, SI_GEN_FLOAT, fail);
  if (!q) return fail;
  if (!q->Available()) return si_gen_result(q, PV_GENERIC_ERROR, false);
  *lo = q->fmin; *hi = q->fmax;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetEnumValue__SWIG_0(void *p, const char16_t *n, void *s) {
  SI_NAME_CHECK(n, "aName")
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  int64_t v;
  return si_get_named<wstr>(p, n, SI_GEN_ENUM, &S(s)->value, [&v](SiGenParameter *q, wstr &x) { return q->GetEnum(x, v); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetEnumValue__SWIG_1(void *p, const char16_t *n, int64_t *v) {
  SI_NAME_CHECK(n, "aName")
  return si_get_named<int64_t>(p, n, SI_GEN_ENUM, v, [](SiGenParameter *q, int64_t &x) { wstr t; return q->GetEnum(t, x); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetEnumValue__SWIG_0(void *p, const char16_t *n, const char16_t *v) {
  SI_NAME_CHECK(n, "aName")
  SI_NAME_CHECK(v, "aValue")
  wstr w = v;
  return si_set_named(A(p), n, SI_GEN_ENUM, si_a(w), [w](SiGenParameter *q) { return q->SetEnum(w); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetEnumValue__SWIG_1(void *p, const char16_t *n, int64_t v) {
  SI_NAME_CHECK(n, "aName")
  return si_set_named(A(p), n, SI_GEN_ENUM, si_num(v), [v](SiGenParameter *q) { return q->SetEnum(v); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetBooleanValue(void *p, const char16_t *n, int *v) {
  SI_NAME_CHECK(n, "aName")
  bool b = false;
  SiResult *r = si_get_named<bool>(p, n, SI_GEN_BOOLEAN, &b, [](SiGenParameter *q, bool &x) { return q->GetBool(x); });
  *v = b;
  return r;
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetBooleanValue(void *p, const char16_t *n, int v) {
  SI_NAME_CHECK(n, "aName")
  return si_set_named(A(p), n, SI_GEN_BOOLEAN, v ? "true" : "false", [v](SiGenParameter *q) { return q->SetBool(v != 0); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_GetStringValue(void *p, const char16_t *n, void *s) {
  SI_NAME_CHECK(n, "aName")
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  return si_get_named<wstr>(p, n, SI_GEN_STRING, &S(s)->value, [](SiGenParameter *q, wstr &x) { return q->GetString(x); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_SetStringValue(void *p, const char16_t *n, const char16_t *v) {
  SI_NAME_CHECK(n, "aName")
  SI_NAME_CHECK(v, "aValue")
  wstr w = v;
  return si_set_named(A(p), n, SI_GEN_STRING, si_a(w), [w](SiGenParameter *q) { return q->SetString(w); });
}
SI_EXPORT void *CSharp_PvGenParameterArray_ExecuteCommand(void *p, const char16_t *n) {
  SI_NAME_CHECK(n, "aName")
  return si_set_named(A(p), n, SI_GEN_COMMAND, "", [](SiGenParameter *q) { return q->Execute(); });
}

// PvGenParameter and every kind of it: one object, so each upcast is the same pointer.
SI_EXPORT void *CSharp_PvGenInteger_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenFloat_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenEnum_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenBoolean_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenString_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenCommand_SWIGUpcast(void *p) { return p; }
SI_EXPORT void *CSharp_PvGenRegister_SWIGUpcast(void *p) { return p; }

static void *si_text(void *s, const wstr &aText) {
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  S(s)->value = aText;
  return si_result(PV_OK);
}

static void *si_flag(int *aOut, bool aValue) {
  *aOut = aValue;
  return si_result(PV_OK);
}

static bool si_visible(int aVisibility, int aCurrent) { return aVisibility <= aCurrent; }

// What a parameter and a category share: texts, name space, visibility.
#define SI_GEN_TEXTS(C) \
  SI_EXPORT void *CSharp_##C##_GetName(void *p, void *s) { return si_text(s, P(p)->name); } \
  SI_EXPORT void *CSharp_##C##_GetToolTip(void *p, void *s) { return si_text(s, P(p)->toolTip); } \
  SI_EXPORT void *CSharp_##C##_GetDescription(void *p, void *s) { return si_text(s, P(p)->description); } \
  SI_EXPORT void *CSharp_##C##_GetDisplayName(void *p, void *s) { return si_text(s, P(p)->displayName.empty() ? P(p)->name : P(p)->displayName); } \
  SI_EXPORT void *CSharp_##C##_GetNameSpace(void *p, int *v) { *v = P(p)->nameSpace; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_GetVisibility(void *p, int *v) { *v = P(p)->visibility; return si_result(PV_OK); } \
  SI_EXPORT void *CSharp_##C##_GetNode(void *p) { return p; }
SI_GEN_TEXTS(PvGenParameter)
SI_GEN_TEXTS(PvGenCategory)

SI_EXPORT void *CSharp_PvGenParameter_GetType(void *p, int *v) { *v = P(p)->type; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenParameter_GetCategory(void *p, void *s) { return si_text(s, P(p)->category); }
SI_EXPORT void *CSharp_PvGenParameter_IsValueCached(void *p, int *v) { return si_flag(v, P(p)->cache != 2); }
SI_EXPORT void *CSharp_PvGenParameter_IsPersistent(void *p, int *v) { return si_flag(v, P(p)->persistent); }
SI_EXPORT void *CSharp_PvGenParameter_IsImplemented(void *p, int *v) { return si_flag(v, P(p)->access != SI_ACCESS_NI); }
SI_EXPORT void *CSharp_PvGenParameter_IsAvailable(void *p, int *v) { return si_flag(v, P(p)->Available()); }
SI_EXPORT void *CSharp_PvGenParameter_IsWritable(void *p, int *v) { return si_flag(v, P(p)->Writable()); }
SI_EXPORT void *CSharp_PvGenParameter_IsReadable(void *p, int *v) { return si_flag(v, P(p)->Readable()); }
SI_EXPORT void *CSharp_PvGenParameter_IsStreamable(void *p, int *v) { return si_flag(v, P(p)->streamable); }
SI_EXPORT void *CSharp_PvGenParameter_IsSelector(void *p, int *v) { return si_flag(v, P(p)->selector || !P(p)->selected.empty()); }
SI_EXPORT int CSharp_PvGenParameter_IsVisible__SWIG_0(void *p, int c) { return si_visible(P(p)->visibility, c); }
SI_EXPORT void *CSharp_PvGenParameter_IsVisible__SWIG_1(void *p, int c, int *v) { return si_flag(v, si_visible(P(p)->visibility, c)); }
SI_EXPORT int CSharp_PvGenParameter_ValueCached_get(void *p) { return P(p)->cache != 2; }
SI_EXPORT int CSharp_PvGenParameter_Persistent_get(void *p) { return P(p)->persistent; }
SI_EXPORT int CSharp_PvGenParameter_Implemented_get(void *p) { return P(p)->access != SI_ACCESS_NI; }
SI_EXPORT int CSharp_PvGenParameter_Available_get(void *p) { return P(p)->Available(); }
SI_EXPORT int CSharp_PvGenParameter_Writable_get(void *p) { return P(p)->Writable(); }
SI_EXPORT int CSharp_PvGenParameter_Readable_get(void *p) { return P(p)->Readable(); }
SI_EXPORT int CSharp_PvGenParameter_Streamable_get(void *p) { return P(p)->streamable; }
SI_EXPORT int CSharp_PvGenParameter_UpdatesEnabled_get(void *p) { return P(p)->updatesEnabled; }
SI_EXPORT void CSharp_PvGenParameter_UpdatesEnabled_set(void *p, int v) { P(p)->updatesEnabled = v != 0; }
SI_EXPORT void *CSharp_PvGenParameter_Name_get(void *p) {
  P(p)->nameText.value = P(p)->name;
  return &P(p)->nameText;
}

struct SiGenParameterList {
  std::vector<SiGenParameter *> items;
  size_t cursor = 0;
};
static SiGenParameterList *L(void *p) { return static_cast<SiGenParameterList *>(p); }

// The features that p selects (its `selected` names), or those that select p.
static void *si_selection(void *p, void *l, bool aSelecting) {
  if (!l) { gSwigCore.ArgumentNull("PvGenParameterList & type is null", "aList"); return nullptr; }
  SiGenParameterList *list = L(l);
  list->items.clear();
  list->cursor = 0;
  SiGenParameterArray *a = P(p)->array;
  if (!a) return si_result(PV_OK);
  std::lock_guard<std::recursive_mutex> g(a->lock);
  if (!aSelecting) {
    for (auto &n : P(p)->selected) if (SiGenParameter *q = a->Get(n)) list->items.push_back(q);
  } else {
    for (auto &q : a->params)
      for (auto &n : q->selected) if (n == P(p)->name) { list->items.push_back(q.get()); break; }
  }
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameter_GetSelectedParameters(void *p, void *l) { return si_selection(p, l, false); }
SI_EXPORT void *CSharp_PvGenParameter_GetSelectingParameters(void *p, void *l) { return si_selection(p, l, true); }

SI_EXPORT void *CSharp_PvGenParameter_RegisterEventSink(void *p, void *s) {
  if (!s) return si_result(PV_INVALID_PARAMETER, "No event sink was given.");
  auto &o = P(p)->observers;
  for (auto *k : o) if (k == s) return si_result(PV_STATE_ERROR, "The event sink is already registered on " + si_a(P(p)->name) + ".");
  o.push_back(static_cast<SiGenObserver *>(s));
  static_cast<SiGenObserver *>(s)->watched.push_back(P(p));
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenParameter_UnregisterEventSink(void *p, void *s) {
  auto &o = P(p)->observers;
  for (auto it = o.begin(); it != o.end(); ++it) if (*it == s) {
    o.erase(it);
    auto &w = static_cast<SiGenObserver *>(s)->watched;
    for (auto jt = w.begin(); jt != w.end(); ++jt) if (*jt == P(p)) { w.erase(jt); break; }
    return si_result(PV_OK);
  }
  return si_result(PV_NOT_FOUND, "The event sink is not registered on " + si_a(P(p)->name) + ".");
}

SI_EXPORT char16_t *CSharp_PvGenParameter_ValueToString__SWIG_0(void *p) {
  wstr v;
  return si_ret(P(p)->ToString(v) == PV_OK ? v : wstr());
}
SI_EXPORT void *CSharp_PvGenParameter_ValueToString__SWIG_1(void *p, void *s) {
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  S(s)->value.clear();
  return si_gen_result(P(p), P(p)->ToString(S(s)->value), false);
}
SI_EXPORT void *CSharp_PvGenParameter_FromString(void *p, const char16_t *v) {
  SI_NAME_CHECK(v, "aValue")
  return si_gen_result(P(p), P(p)->FromString(v), true, si_a(si_w(v)));
}

// PvGenInteger
SI_EXPORT void *CSharp_PvGenInteger_SetValue(void *p, int64_t v) { return si_gen_result(P(p), P(p)->SetInt(v), true, si_num(v)); }
SI_EXPORT void *CSharp_PvGenInteger_GetValue(void *p, int64_t *v) { *v = 0; return si_gen_result(P(p), P(p)->GetInt(*v), false); }
static void *si_range(void *p, int64_t *aOut, int aWhich) {
  *aOut = 0;
  if (!P(p)->Available()) return si_gen_result(P(p), PV_GENERIC_ERROR, false);
  int64_t v[3];
  P(p)->Range(v[0], v[1], v[2]);
  *aOut = v[aWhich];
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenInteger_GetMin(void *p, int64_t *v) { return si_range(p, v, 0); }
SI_EXPORT void *CSharp_PvGenInteger_GetMax(void *p, int64_t *v) { return si_range(p, v, 1); }
SI_EXPORT void *CSharp_PvGenInteger_GetIncrement(void *p, int64_t *v) { return si_range(p, v, 2); }
SI_EXPORT void *CSharp_PvGenInteger_GetRepresentation(void *p, int *v) { *v = P(p)->representation; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenInteger_GetUnit(void *p, void *s) { return si_text(s, P(p)->unit); }

// PvGenFloat
SI_EXPORT void *CSharp_PvGenFloat_SetValue(void *p, double v) { return si_gen_result(P(p), P(p)->SetFloat(v), true, si_num(v)); }
SI_EXPORT void *CSharp_PvGenFloat_GetValue(void *p, double *v) { *v = 0; return si_gen_result(P(p), P(p)->GetFloat(*v), false); }
SI_EXPORT void *CSharp_PvGenFloat_GetMin(void *p, double *v) {
  *v = 0;
  if (!P(p)->Available()) return si_gen_result(P(p), PV_GENERIC_ERROR, false);
  *v = P(p)->fmin;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenFloat_GetMax(void *p, double *v) {
  *v = 0;
  if (!P(p)->Available()) return si_gen_result(P(p), PV_GENERIC_ERROR, false);
  *v = P(p)->fmax;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenFloat_GetRepresentation(void *p, int *v) { *v = P(p)->representation; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenFloat_GetUnit(void *p, void *s) { return si_text(s, P(p)->unit); }

// PvGenBoolean, PvGenString, PvGenCommand, PvGenRegister
SI_EXPORT void *CSharp_PvGenBoolean_SetValue(void *p, int v) { return si_gen_result(P(p), P(p)->SetBool(v != 0), true, v ? "true" : "false"); }
SI_EXPORT void *CSharp_PvGenBoolean_GetValue(void *p, int *v) {
  bool b = false;
  uint32_t c = P(p)->GetBool(b);
  *v = b;
  return si_gen_result(P(p), c, false);
}
SI_EXPORT void *CSharp_PvGenString_SetValue(void *p, const char16_t *v) {
  SI_NAME_CHECK(v, "aValue")
  return si_gen_result(P(p), P(p)->SetString(v), true, si_a(si_w(v)));
}
SI_EXPORT void *CSharp_PvGenString_GetValue(void *p, void *s) {
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  S(s)->value.clear();
  return si_gen_result(P(p), P(p)->GetString(S(s)->value), false);
}
SI_EXPORT void *CSharp_PvGenString_GetMaxLength(void *p, int64_t *v) { *v = P(p)->length; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenCommand_Execute(void *p) { return si_gen_result(P(p), P(p)->Execute(), true); }
SI_EXPORT void *CSharp_PvGenCommand_IsDone(void *p, int *v) {
  *v = 0;
  if (!P(p)->Available()) return si_gen_result(P(p), PV_GENERIC_ERROR, false);
  *v = !P(p)->isDone || P(p)->isDone();
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenRegister_Set(void *p, const uint8_t *b, int64_t n) { return si_gen_result(P(p), P(p)->SetRegister(b, n), true); }
SI_EXPORT void *CSharp_PvGenRegister_Get(void *p, uint8_t *b, int64_t n) { return si_gen_result(P(p), P(p)->GetRegister(b, n), false); }
SI_EXPORT void *CSharp_PvGenRegister_GetLength(void *p, int64_t *v) { *v = P(p)->length; return si_result(PV_OK); }

// PvGenEnum and its entries
SI_EXPORT void *CSharp_PvGenEnum_SetValue__SWIG_0(void *p, int64_t v) { return si_gen_result(P(p), P(p)->SetEnum(v), true, si_num(v)); }
SI_EXPORT void *CSharp_PvGenEnum_SetValue__SWIG_1(void *p, const char16_t *v) {
  SI_NAME_CHECK(v, "aValue")
  return si_gen_result(P(p), P(p)->SetEnum(si_w(v)), true, si_a(si_w(v)));
}
SI_EXPORT void *CSharp_PvGenEnum_GetValue__SWIG_0(void *p, void *s) {
  if (!s) { gSwigCore.ArgumentNull("PvString & type is null", "aValue"); return nullptr; }
  int64_t v;
  S(s)->value.clear();
  return si_gen_result(P(p), P(p)->GetEnum(S(s)->value, v), false);
}
SI_EXPORT void *CSharp_PvGenEnum_GetValue__SWIG_1(void *p, int64_t *v) {
  wstr n;
  *v = 0;
  return si_gen_result(P(p), P(p)->GetEnum(n, *v), false);
}
SI_EXPORT void *CSharp_PvGenEnum_GetEntriesCount(void *p, int64_t *v) { *v = (int64_t)P(p)->entries.size(); return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenEnum_GetEntryByIndex(void *p, int64_t i, void **e) {
  auto &v = P(p)->entries;
  *e = i >= 0 && i < (int64_t)v.size() ? v[i].get() : nullptr;
  if (!*e) return si_result(PV_INVALID_PARAMETER, si_a(P(p)->name) + " has " + std::to_string(v.size()) + " entries; there is none at " + std::to_string(i) + ".");
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenEnum_GetEntryByName(void *p, const char16_t *n, void **e) {
  SI_NAME_CHECK(n, "aEntryName")
  *e = P(p)->EntryByName(n);
  if (!*e) return si_result(PV_NOT_FOUND, si_a(P(p)->name) + " has no entry named " + si_a(si_w(n)) + ".");
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvGenEnum_GetEntryByValue(void *p, int64_t v, void **e) {
  *e = P(p)->EntryByValue(v);
  if (!*e) return si_result(PV_NOT_FOUND, si_a(P(p)->name) + " has no entry of value " + std::to_string(v) + ".");
  return si_result(PV_OK);
}

SI_EXPORT void *CSharp_PvGenEnumEntry_GetValue(void *p, int64_t *v) { *v = E(p)->value; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetName(void *p, void *s) { return si_text(s, E(p)->name); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetToolTip(void *p, void *s) { return si_text(s, E(p)->toolTip); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetDescription(void *p, void *s) { return si_text(s, E(p)->description); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetDisplayName(void *p, void *s) { return si_text(s, E(p)->displayName.empty() ? E(p)->name : E(p)->displayName); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetVisibility(void *p, int *v) { *v = E(p)->visibility; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenEnumEntry_GetNameSpace(void *p, int *v) { *v = E(p)->owner ? E(p)->owner->nameSpace : 1; return si_result(PV_OK); }
SI_EXPORT void *CSharp_PvGenEnumEntry_IsVisible__SWIG_0(void *p, int c, int *v) { return si_flag(v, si_visible(E(p)->visibility, c)); }
SI_EXPORT int CSharp_PvGenEnumEntry_IsVisible__SWIG_1(void *p, int c) { return si_visible(E(p)->visibility, c); }
SI_EXPORT void *CSharp_PvGenEnumEntry_IsAvailable(void *p, int *v) { return si_flag(v, E(p)->Available()); }
SI_EXPORT int CSharp_PvGenEnumEntry_Available_get(void *p) { return E(p)->Available(); }

// PvGenCategory: a parameter of type SI_GEN_CATEGORY (texts above)
SI_EXPORT void *CSharp_PvGenCategory_IsVisible__SWIG_0(void *p, int c, int *v) { return si_flag(v, si_visible(P(p)->visibility, c)); }
SI_EXPORT int CSharp_PvGenCategory_IsVisible__SWIG_1(void *p, int c) { return si_visible(P(p)->visibility, c); }
SI_EXPORT void *CSharp_PvGenCategory_IsImplemented(void *p, int *v) { return si_flag(v, P(p)->access != SI_ACCESS_NI); }
SI_EXPORT int CSharp_PvGenCategory_Implemented_get(void *p) { return P(p)->access != SI_ACCESS_NI; }

// PvGenParameterList
SI_EXPORT void *CSharp_new_PvGenParameterList() { return new SiGenParameterList(); }
SI_EXPORT void CSharp_delete_PvGenParameterList(void *p) { delete L(p); }
SI_EXPORT void CSharp_PvGenParameterList_Clear(void *p) { L(p)->items.clear(); L(p)->cursor = 0; }
SI_EXPORT void CSharp_PvGenParameterList_Add(void *p, void *q) { if (q) L(p)->items.push_back(P(q)); }
SI_EXPORT void *CSharp_PvGenParameterList_GetItem(void *p, uint32_t i) { return i < L(p)->items.size() ? L(p)->items[i] : nullptr; }
SI_EXPORT void *CSharp_PvGenParameterList_GetFirst(void *p) {
  L(p)->cursor = 0;
  return L(p)->items.empty() ? nullptr : L(p)->items[L(p)->cursor++];
}
SI_EXPORT void *CSharp_PvGenParameterList_GetNext(void *p) { return L(p)->cursor < L(p)->items.size() ? L(p)->items[L(p)->cursor++] : nullptr; }
SI_EXPORT uint32_t CSharp_PvGenParameterList_PvSize_get(void *p) { return (uint32_t)L(p)->items.size(); }

// PvGenStateStack: each value it sets successfully is remembered as it stood before; deleting the
// stack puts them back, last first.
struct SiGenStateStack {
  struct Saved { SiGenParameter *p; wstr text; int64_t value; };
  SiGenParameterArray *array = nullptr;
  std::vector<Saved> saved;
  ~SiGenStateStack() {
    for (auto it = saved.rbegin(); it != saved.rend(); ++it) {
      if (it->p->type == SI_GEN_ENUM) it->p->SetEnum(it->value);
      else it->p->FromString(it->text);
    }
  }
};
static SiGenStateStack *K(void *p) { return static_cast<SiGenStateStack *>(p); }

static void *si_push(void *s, const char16_t *aName, int aType, const std::string &aValue, std::function<uint32_t(SiGenParameter *)> aSet) {
  SI_NAME_CHECK(aName, "aName")
  if (!K(s)->array) return si_result(PV_INVALID_PARAMETER, "The stack was made without a parameter array.");
  SiResult *fail;
  SiGenParameter *p = si_named(K(s)->array, aName, aType, fail);
  if (!p) return fail;
  SiGenStateStack::Saved v = { p, wstr(), 0 };
  uint32_t c = aType == SI_GEN_ENUM ? p->GetEnum(v.text, v.value) : p->ToString(v.text);
  if (c != PV_OK) {
    SiResult *r = si_gen_result(p, c, false);
    r->description.value += u" Its value can't be kept to restore.";
    return r;
  }
  c = aSet(p);
  if (c == PV_OK) K(s)->saved.push_back(v);
  return si_gen_result(p, c, true, aValue);
}

SI_EXPORT void *CSharp_new_PvGenStateStack(void *a) {
  SiGenStateStack *s = new SiGenStateStack();
  s->array = A(a);
  return s;
}
SI_EXPORT void CSharp_delete_PvGenStateStack(void *p) { delete K(p); }
SI_EXPORT void *CSharp_PvGenStateStack_SetIntegerValue(void *p, const char16_t *n, int64_t v) {
  return si_push(p, n, SI_GEN_INTEGER, si_num(v), [v](SiGenParameter *q) { return q->SetInt(v); });
}
SI_EXPORT void *CSharp_PvGenStateStack_SetFloatValue(void *p, const char16_t *n, double v) {
  return si_push(p, n, SI_GEN_FLOAT, si_num(v), [v](SiGenParameter *q) { return q->SetFloat(v); });
}
SI_EXPORT void *CSharp_PvGenStateStack_SetEnumValue__SWIG_0(void *p, const char16_t *n, const char16_t *v) {
  SI_NAME_CHECK(v, "aValue")
  wstr w = v;
  return si_push(p, n, SI_GEN_ENUM, si_a(w), [w](SiGenParameter *q) { return q->SetEnum(w); });
}
SI_EXPORT void *CSharp_PvGenStateStack_SetEnumValue__SWIG_1(void *p, const char16_t *n, int64_t v) {
  return si_push(p, n, SI_GEN_ENUM, si_num(v), [v](SiGenParameter *q) { return q->SetEnum(v); });
}
SI_EXPORT void *CSharp_PvGenStateStack_SetBooleanValue(void *p, const char16_t *n, int v) {
  return si_push(p, n, SI_GEN_BOOLEAN, v ? "true" : "false", [v](SiGenParameter *q) { return q->SetBool(v != 0); });
}
SI_EXPORT void *CSharp_PvGenStateStack_SetStringValue(void *p, const char16_t *n, const char16_t *v) {
  SI_NAME_CHECK(v, "aValue")
  wstr w = v;
  return si_push(p, n, SI_GEN_STRING, si_a(w), [w](SiGenParameter *q) { return q->SetString(w); });
}

// PvGenEventSink: the native object is an SiGenObserver that calls a managed override, if any;
// its base handler does nothing.
struct SiGenEventSink : SiGenObserver {
  void *slot = nullptr;
  void OnParameterUpdate(SiGenParameter *aParameter) override {
    auto f = reinterpret_cast<void (*)(void *)>(slot);
    if (f) f(aParameter);
  }
};
SI_EXPORT void *CSharp_new_PvGenEventSink() { return static_cast<SiGenObserver *>(new SiGenEventSink()); }
SI_EXPORT void CSharp_PvGenEventSink_director_connect(void *p, void *d) { static_cast<SiGenEventSink *>(static_cast<SiGenObserver *>(p))->slot = d; }
SI_EXPORT void CSharp_delete_PvGenEventSink(void *p) { delete static_cast<SiGenObserver *>(p); }
SI_EXPORT void *CSharp_PvGenEventSink_PvGenEventSinkSwigInterface_GetInterfaceCPtr(void *p) { return p; }
SI_EXPORT void CSharp_PvGenEventSink_OnParameterUpdate(void *p, void *q) {}
