// Stand-in for the native SDK: what discovery hands out (interfaces, device infos, sessions),
// made from the entries of the stand-in's network (world.h).
#pragma once
#include "world.h"

enum SiInterfaceType { SI_INTERFACE_UNKNOWN = 0, SI_INTERFACE_NETWORK = 1, SI_INTERFACE_USB = 2 };
enum SiDeviceInfoType { SI_INFO_GEV = 0, SI_INFO_BRAVEREL = 1, SI_INFO_U3V = 2, SI_INFO_USB = 3 };

struct SiInterface;

struct SiDeviceInfo {
  int type = SI_INFO_GEV;
  int deviceClass = 0;
  SiInterface *iface = nullptr;
  SiString vendor, model, version, manufacturerInfo, serial, userName, licenseMessage, displayID, uniqueID, connectionID;
  SiString mac, ip, mask, gateway, ipOptions, ipCurrent;
  SiString guid, family, u3vSerial, path, key, speedMessage, powerMessage;
  uint32_t gevVersion = 0x00020000;
  uint8_t deviceID = 0, moduleID = 0, subID = 0, vendorID = 0, swMajor = 1, swMinor = 0;
  int usbStatus = 0;
  virtual ~SiDeviceInfo() {}
};

// Makes the info of a network entry (also used when connecting by a string).
void si_fill_info(SiDeviceInfo *aInfo, SiDeviceEntry *aEntry, SiInterface *aInterface);
// The online entry an info or a connection string names, or null.
SiDeviceEntry *si_find_entry(const SiDeviceInfo *aInfo);
SiDeviceEntry *si_find_entry(const wstr &aText);

struct SiInterface {
  int type = SI_INTERFACE_NETWORK;
  SiString name, displayID, uniqueID, compareID, driverVersion, mac, description, gateway;
  std::vector<wstr> ips, masks;
  std::vector<std::unique_ptr<SiDeviceInfo>> devices;
  virtual ~SiInterface() {}
};
