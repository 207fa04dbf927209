// Stand-in for the native SDK: SWIG registration of the Receive P/Invoke class, properties and
// property lists.
#include "receive.h"

SI_SWIG_MODULE(eBUSDotNetReceive, gSwigReceive)
SI_EXPORT void SWIGRegisterWStringCallback_eBUSDotNetReceive(SiWStringCallback aCallback) { gSwigReceive.wstringCallback = aCallback; }
SI_EXPORT void SWIGRegisterWStringExceptionCallback_eBUSDotNetReceive(SiWStringExceptionCallback aCallback) { gSwigReceive.wstringException = aCallback; }


SI_EXPORT void *CSharp_new_PvProperty__SWIG_0() { return new SiProperty(); }
SI_EXPORT void *CSharp_new_PvProperty__SWIG_1(const char16_t *n, const char16_t *v) {
  if (!n || !v) { gSwigReceive.ArgumentNull("null string", n ? "aValue" : "aName"); return nullptr; }
  SiProperty *p = new SiProperty();
  p->name.value = n;
  p->value.value = v;
  return p;
}
SI_EXPORT void CSharp_delete_PvProperty(void *p) { delete si_obj<SiProperty>(p); }
SI_EXPORT void *CSharp_new_PvProperty__SWIG_2(void *o) {
  if (!o) { gSwigReceive.ArgumentNull("PvProperty const & type is null", "aProperty"); return nullptr; }
  return new SiProperty(*si_obj<SiProperty>(o));
}
SI_EXPORT void *CSharp_PvProperty_Assign(void *p, void *o) {
  if (!o) { gSwigReceive.ArgumentNull("PvProperty const & type is null", "aProperty"); return nullptr; }
  *si_obj<SiProperty>(p) = *si_obj<SiProperty>(o);
  return p;
}
SI_EXPORT void *CSharp_PvProperty_GetValue__SWIG_0(void *p, int64_t *v) {
  std::string s = si_a(si_obj<SiProperty>(p)->value.value);
  char *end = nullptr;
  long long x = strtoll(s.c_str(), &end, 0);
  if (s.empty() || *end) { *v = 0; return si_result(PV_INVALID_DATA_FORMAT, "The value is not an integer."); }
  *v = x;
  return si_result(PV_OK);
}
SI_EXPORT void *CSharp_PvProperty_GetValue__SWIG_1(void *p, double *v) {
  if (!v) { gSwigReceive.ArgumentNull("double & type is null", "aValue"); return nullptr; }
  std::string s = si_a(si_obj<SiProperty>(p)->value.value);
  char *end = nullptr;
  double x = strtod(s.c_str(), &end);
  if (s.empty() || *end) return si_result(PV_INVALID_DATA_FORMAT, "The value is not a number.");
  *v = x;
  return si_result(PV_OK);
}
SI_EXPORT void CSharp_PvProperty_Name_set(void *p, void *s) { si_obj<SiProperty>(p)->name.value = s ? si_obj<SiString>(s)->value : wstr(); }
SI_EXPORT void *CSharp_PvProperty_Name_get(void *p) { return &si_obj<SiProperty>(p)->name; }
SI_EXPORT void CSharp_PvProperty_Value_set(void *p, void *s) { si_obj<SiProperty>(p)->value.value = s ? si_obj<SiString>(s)->value : wstr(); }
SI_EXPORT void *CSharp_PvProperty_Value_get(void *p) { return &si_obj<SiProperty>(p)->value; }

SI_EXPORT void *CSharp_new_PvPropertyList() { SiPropertyList *l = new SiPropertyList(); l->cursor = l->items.end(); return l; }
SI_EXPORT void CSharp_delete_PvPropertyList(void *p) { delete si_obj<SiPropertyList>(p); }
SI_EXPORT void CSharp_PvPropertyList_Clear(void *p) { SiPropertyList *l = si_obj<SiPropertyList>(p); l->items.clear(); l->cursor = l->items.end(); }
SI_EXPORT void CSharp_PvPropertyList_Add(void *p, void *o) {
  if (!o) { gSwigReceive.ArgumentNull("PvProperty const & type is null", "aProperty"); return; }
  si_obj<SiPropertyList>(p)->items.push_back(*si_obj<SiProperty>(o));
}
SI_EXPORT void *CSharp_PvPropertyList_GetItem(void *p, uint32_t i) {
  SiPropertyList *l = si_obj<SiPropertyList>(p);
  if (i >= l->items.size()) return nullptr;
  auto it = l->items.begin();
  std::advance(it, i);
  return &*it;
}
SI_EXPORT void *CSharp_PvPropertyList_GetFirst(void *p) {
  SiPropertyList *l = si_obj<SiPropertyList>(p);
  l->cursor = l->items.begin();
  return l->cursor == l->items.end() ? nullptr : &*l->cursor;
}
SI_EXPORT void *CSharp_PvPropertyList_GetNext(void *p) {
  SiPropertyList *l = si_obj<SiPropertyList>(p);
  if (l->cursor == l->items.end() || ++l->cursor == l->items.end()) return nullptr;
  return &*l->cursor;
}
SI_EXPORT void *CSharp_PvPropertyList_GetProperty(void *p, const char16_t *n) {
  if (!n) { gSwigReceive.ArgumentNull("null string", "aName"); return nullptr; }
  for (auto &e : si_obj<SiPropertyList>(p)->items) if (e.name.value == n) return &e;
  return nullptr;
}
SI_EXPORT uint32_t CSharp_PvPropertyList_PvSize_get(void *p) { return (uint32_t)si_obj<SiPropertyList>(p)->items.size(); }
