// Stand-in for the native SDK: the entry points of the stream source classes, each handing on to
// the source object (stubs/edge/source.cpp). The plain form dispatches like a virtual call; the
// SwigExplicit form runs the native behaviour.
#include "edge.h"

static SiSource *S(void *p) { return static_cast<SiSource *>(p); }

SI_EXPORT void CSharp_delete_IPvSWStreamingChannelSourceGenDC(void * a1) { delete S(a1); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceGenDCSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_AssignGenDCManager(void * a1, void * a2) { SiSource *s = S(a1); s->AssignGenDCManager(a2); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_SetupGenDCContainer(void * a1) { SiSource *s = S(a1); s->SetupGenDCContainer(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_GetGenDCStreamingMode(void * a1) { SiSource *s = S(a1); return s->GetGenDCStreamingMode(); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetGenDCStreamingMode(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->SetGenDCStreamingMode(a2 != 0)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_AllocBuffer(void * a1) { SiSource *s = S(a1); return s->AllocBuffer(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_FreeBuffer(void * a1, void * a2) { SiSource *s = S(a1); s->FreeBuffer(static_cast<SiBuffer *>(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_GetTxNumBuffersToUse(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetTxNumBuffersToUse(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_QueueBuffer(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(s->QueueBuffer(static_cast<SiBuffer *>(a2))); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_PreQueueBufferProc(void * a1) { SiSource *s = S(a1); return s->PreQueueBufferProc(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1) { SiSource *s = S(a1); return s->DefPreQueueBufferProc(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1) { SiSource *s = S(a1); s->DefPostRetrieveBufferProc(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_PostRetrieveBufferProc(void * a1) { SiSource *s = S(a1); s->PostRetrieveBufferProc(); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_RetrieveBuffer(void * a1, void * * a2) { SiSource *s = S(a1); SiBuffer *b = nullptr; SiResult r = s->RetrieveBuffer(&b); if (a2) *static_cast<void **>(a2) = b; return si_result_of(r); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_AbortQueuedBuffers(void * a1) { SiSource *s = S(a1); s->AbortQueuedBuffers(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetWidth(void * a1) { SiSource *s = S(a1); return s->GetWidth(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetHeight(void * a1) { SiSource *s = S(a1); return s->GetHeight(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetOffsetX(void * a1) { SiSource *s = S(a1); return s->GetOffsetX(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetOffsetY(void * a1) { SiSource *s = S(a1); return s->GetOffsetY(); }
SI_EXPORT int32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetPixelType(void * a1) { SiSource *s = S(a1); return s->GetPixelType(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_GetWidthInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetWidthInfo(a2, a3, a4); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_GetHeightInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetHeightInfo(a2, a3, a4); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetChunksSize(void * a1) { SiSource *s = S(a1); return s->GetChunksSize(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetPayloadSize(void * a1) { SiSource *s = S(a1); return s->GetPayloadSize(); }
SI_EXPORT int32_t CSharp_IPvSWStreamingChannelSourceGenDC_GetScanType(void * a1) { SiSource *s = S(a1); return s->GetScanType(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_GetChunkModeActive(void * a1) { SiSource *s = S(a1); return s->GetChunkModeActive(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_GetChunkEnable(void * a1, uint32_t a2) { SiSource *s = S(a1); return s->GetChunkEnable(a2); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_GetSupportedPixelType(void * a1, int32_t a2, int32_t * a3) { SiSource *s = S(a1); return si_result_of(s->GetSupportedPixelType(a2, a3)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_GetSupportedChunk(void * a1, int32_t a2, uint32_t * a3, void * a4) { SiSource *s = S(a1); wstr n; SiResult r = s->GetSupportedChunk(a2, a3, n); if (a4) static_cast<SiString *>(a4)->value = n; return si_result_of(r); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_GetGevSCPSPacketSizeInfo(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetWidth(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetWidth(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetHeight(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetHeight(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetOffsetX(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetX(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetOffsetY(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetY(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetPixelType(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetPixelType(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetChunkModeActive(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->SetChunkModeActive(a2 != 0)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetChunkEnable(void * a1, uint32_t a2, int a3) { SiSource *s = S(a1); return si_result_of(s->SetChunkEnable(a2, a3 != 0)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_OnOpen(void * a1, const char16_t * a2, uint16_t a3) { SiSource *s = S(a1); s->OnOpen(a2, a3); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_OnClose(void * a1) { SiSource *s = S(a1); s->OnClose(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_OnStreamingStart(void * a1) { SiSource *s = S(a1); s->OnStreamingStart(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_OnStreamingStop(void * a1) { SiSource *s = S(a1); s->OnStreamingStop(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_CreateRegistersSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_CreateRegisters(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_CreateGenApiFeatures(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupported(void * a1, int32_t a2) { SiSource *s = S(a1); return s->IsPayloadTypeSupported(a2); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSourceGenDC_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, int32_t a2) { SiSource *s = S(a1); return s->DefIsPayloadTypeSupported(a2); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, int a2) { SiSource *s = S(a1); s->DefSetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_SetMultiPartAllowed(void * a1, int a2) { SiSource *s = S(a1); s->SetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->DefSetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_SetLargeLeaderTrailerEnabled(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->SetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSourceGenDC(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSourceGenDC_SetTestPayloadFormatMode(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_new_IPvSWStreamingChannelSourceGenDC() { SiSource *s = new SiSource(); s->kind = SI_SOURCE_SWGENDC; return s; }
SI_EXPORT void CSharp_IPvSWStreamingChannelSourceGenDC_director_connect(void *a1, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25, void *d26, void *d27, void *d28, void *d29, void *d30, void *d31, void *d32, void *d33, void *d34, void *d35, void *d36, void *d37, void *d38, void *d39, void *d40, void *d41, void *d42, void *d43) { void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31, d32, d33, d34, d35, d36, d37, d38, d39, d40, d41, d42, d43 }; S(a1)->Connect({ SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo, SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive, SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo, SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive, SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop, SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed, SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode, SI_AllocBuffer, SI_FreeBuffer, SI_GetTxNumBuffersToUse, SI_QueueBuffer, SI_PreQueueBufferProc, SI_PostRetrieveBufferProc, SI_RetrieveBuffer, SI_AbortQueuedBuffers, SI_AssignGenDCManager, SI_SetupGenDCContainer, SI_GetGenDCStreamingMode, SI_SetGenDCStreamingMode }, d); }
SI_EXPORT void CSharp_delete_IPvSWStreamingChannelSource(void * a1) { delete S(a1); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_AllocBuffer(void * a1) { SiSource *s = S(a1); return s->AllocBuffer(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_FreeBuffer(void * a1, void * a2) { SiSource *s = S(a1); s->FreeBuffer(static_cast<SiBuffer *>(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_GetTxNumBuffersToUse(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetTxNumBuffersToUse(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_QueueBuffer(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(s->QueueBuffer(static_cast<SiBuffer *>(a2))); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_PreQueueBufferProcSwigExplicitIPvSWStreamingChannelSource(void * a1) { SiSource *s = S(a1); return s->DefPreQueueBufferProc(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_PreQueueBufferProc(void * a1) { SiSource *s = S(a1); return s->PreQueueBufferProc(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_PostRetrieveBufferProcSwigExplicitIPvSWStreamingChannelSource(void * a1) { SiSource *s = S(a1); s->DefPostRetrieveBufferProc(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_PostRetrieveBufferProc(void * a1) { SiSource *s = S(a1); s->PostRetrieveBufferProc(); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_RetrieveBuffer(void * a1, void * * a2) { SiSource *s = S(a1); SiBuffer *b = nullptr; SiResult r = s->RetrieveBuffer(&b); if (a2) *static_cast<void **>(a2) = b; return si_result_of(r); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_AbortQueuedBuffers(void * a1) { SiSource *s = S(a1); s->AbortQueuedBuffers(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetWidth(void * a1) { SiSource *s = S(a1); return s->GetWidth(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetHeight(void * a1) { SiSource *s = S(a1); return s->GetHeight(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetOffsetX(void * a1) { SiSource *s = S(a1); return s->GetOffsetX(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetOffsetY(void * a1) { SiSource *s = S(a1); return s->GetOffsetY(); }
SI_EXPORT int32_t CSharp_IPvSWStreamingChannelSource_GetPixelType(void * a1) { SiSource *s = S(a1); return s->GetPixelType(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_GetWidthInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetWidthInfo(a2, a3, a4); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_GetHeightInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetHeightInfo(a2, a3, a4); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetChunksSize(void * a1) { SiSource *s = S(a1); return s->GetChunksSize(); }
SI_EXPORT uint32_t CSharp_IPvSWStreamingChannelSource_GetPayloadSize(void * a1) { SiSource *s = S(a1); return s->GetPayloadSize(); }
SI_EXPORT int32_t CSharp_IPvSWStreamingChannelSource_GetScanType(void * a1) { SiSource *s = S(a1); return s->GetScanType(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_GetChunkModeActive(void * a1) { SiSource *s = S(a1); return s->GetChunkModeActive(); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_GetChunkEnable(void * a1, uint32_t a2) { SiSource *s = S(a1); return s->GetChunkEnable(a2); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_GetSupportedPixelType(void * a1, int32_t a2, int32_t * a3) { SiSource *s = S(a1); return si_result_of(s->GetSupportedPixelType(a2, a3)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_GetSupportedChunk(void * a1, int32_t a2, uint32_t * a3, void * a4) { SiSource *s = S(a1); wstr n; SiResult r = s->GetSupportedChunk(a2, a3, n); if (a4) static_cast<SiString *>(a4)->value = n; return si_result_of(r); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvSWStreamingChannelSource(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_GetGevSCPSPacketSizeInfo(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetWidth(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetWidth(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetHeight(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetHeight(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetOffsetX(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetX(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetOffsetY(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetY(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetPixelType(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetPixelType(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetChunkModeActive(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->SetChunkModeActive(a2 != 0)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetChunkEnable(void * a1, uint32_t a2, int a3) { SiSource *s = S(a1); return si_result_of(s->SetChunkEnable(a2, a3 != 0)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_OnOpen(void * a1, const char16_t * a2, uint16_t a3) { SiSource *s = S(a1); s->OnOpen(a2, a3); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_OnClose(void * a1) { SiSource *s = S(a1); s->OnClose(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_OnStreamingStart(void * a1) { SiSource *s = S(a1); s->OnStreamingStart(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_OnStreamingStop(void * a1) { SiSource *s = S(a1); s->OnStreamingStop(); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_CreateRegistersSwigExplicitIPvSWStreamingChannelSource(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_CreateRegisters(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvSWStreamingChannelSource(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_CreateGenApiFeatures(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvSWStreamingChannelSource(void * a1, int32_t a2) { SiSource *s = S(a1); return s->DefIsPayloadTypeSupported(a2); }
SI_EXPORT int CSharp_IPvSWStreamingChannelSource_IsPayloadTypeSupported(void * a1, int32_t a2) { SiSource *s = S(a1); return s->IsPayloadTypeSupported(a2); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvSWStreamingChannelSource(void * a1, int a2) { SiSource *s = S(a1); s->DefSetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_SetMultiPartAllowed(void * a1, int a2) { SiSource *s = S(a1); s->SetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvSWStreamingChannelSource(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->DefSetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_SetLargeLeaderTrailerEnabled(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->SetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvSWStreamingChannelSource(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_IPvSWStreamingChannelSource_SetTestPayloadFormatMode(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_new_IPvSWStreamingChannelSource() { SiSource *s = new SiSource(); s->kind = SI_SOURCE_SW; return s; }
SI_EXPORT void CSharp_IPvSWStreamingChannelSource_director_connect(void *a1, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25, void *d26, void *d27, void *d28, void *d29, void *d30, void *d31, void *d32, void *d33, void *d34, void *d35, void *d36, void *d37, void *d38, void *d39) { void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31, d32, d33, d34, d35, d36, d37, d38, d39 }; S(a1)->Connect({ SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo, SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive, SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo, SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive, SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop, SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed, SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode, SI_AllocBuffer, SI_FreeBuffer, SI_GetTxNumBuffersToUse, SI_QueueBuffer, SI_PreQueueBufferProc, SI_PostRetrieveBufferProc, SI_RetrieveBuffer, SI_AbortQueuedBuffers }, d); }
SI_EXPORT void CSharp_delete_IPvStreamingChannelSource(void * a1) { delete S(a1); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetWidth(void * a1) { SiSource *s = S(a1); return s->GetWidth(); }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetHeight(void * a1) { SiSource *s = S(a1); return s->GetHeight(); }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetOffsetX(void * a1) { SiSource *s = S(a1); return s->GetOffsetX(); }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetOffsetY(void * a1) { SiSource *s = S(a1); return s->GetOffsetY(); }
SI_EXPORT int32_t CSharp_IPvStreamingChannelSource_GetPixelType(void * a1) { SiSource *s = S(a1); return s->GetPixelType(); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_GetWidthInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetWidthInfo(a2, a3, a4); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_GetHeightInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetHeightInfo(a2, a3, a4); }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetChunksSize(void * a1) { SiSource *s = S(a1); return s->GetChunksSize(); }
SI_EXPORT uint32_t CSharp_IPvStreamingChannelSource_GetPayloadSize(void * a1) { SiSource *s = S(a1); return s->GetPayloadSize(); }
SI_EXPORT int32_t CSharp_IPvStreamingChannelSource_GetScanType(void * a1) { SiSource *s = S(a1); return s->GetScanType(); }
SI_EXPORT int CSharp_IPvStreamingChannelSource_GetChunkModeActive(void * a1) { SiSource *s = S(a1); return s->GetChunkModeActive(); }
SI_EXPORT int CSharp_IPvStreamingChannelSource_GetChunkEnable(void * a1, uint32_t a2) { SiSource *s = S(a1); return s->GetChunkEnable(a2); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_GetSupportedPixelType(void * a1, int32_t a2, int32_t * a3) { SiSource *s = S(a1); return si_result_of(s->GetSupportedPixelType(a2, a3)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_GetSupportedChunk(void * a1, int32_t a2, uint32_t * a3, void * a4) { SiSource *s = S(a1); wstr n; SiResult r = s->GetSupportedChunk(a2, a3, n); if (a4) static_cast<SiString *>(a4)->value = n; return si_result_of(r); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_GetGevSCPSPacketSizeInfoSwigExplicitIPvStreamingChannelSource(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_GetGevSCPSPacketSizeInfo(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetWidth(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetWidth(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetHeight(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetHeight(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetOffsetX(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetX(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetOffsetY(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetY(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetPixelType(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetPixelType(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetChunkModeActive(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->SetChunkModeActive(a2 != 0)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetChunkEnable(void * a1, uint32_t a2, int a3) { SiSource *s = S(a1); return si_result_of(s->SetChunkEnable(a2, a3 != 0)); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_OnOpen(void * a1, const char16_t * a2, uint16_t a3) { SiSource *s = S(a1); s->OnOpen(a2, a3); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_OnClose(void * a1) { SiSource *s = S(a1); s->OnClose(); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_OnStreamingStart(void * a1) { SiSource *s = S(a1); s->OnStreamingStart(); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_OnStreamingStop(void * a1) { SiSource *s = S(a1); s->OnStreamingStop(); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_CreateRegistersSwigExplicitIPvStreamingChannelSource(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_CreateRegisters(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_CreateGenApiFeaturesSwigExplicitIPvStreamingChannelSource(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_CreateGenApiFeatures(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT int CSharp_IPvStreamingChannelSource_IsPayloadTypeSupportedSwigExplicitIPvStreamingChannelSource(void * a1, int32_t a2) { SiSource *s = S(a1); return s->DefIsPayloadTypeSupported(a2); }
SI_EXPORT int CSharp_IPvStreamingChannelSource_IsPayloadTypeSupported(void * a1, int32_t a2) { SiSource *s = S(a1); return s->IsPayloadTypeSupported(a2); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_SetMultiPartAllowedSwigExplicitIPvStreamingChannelSource(void * a1, int a2) { SiSource *s = S(a1); s->DefSetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_SetMultiPartAllowed(void * a1, int a2) { SiSource *s = S(a1); s->SetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_SetLargeLeaderTrailerEnabledSwigExplicitIPvStreamingChannelSource(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->DefSetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void CSharp_IPvStreamingChannelSource_SetLargeLeaderTrailerEnabled(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->SetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetTestPayloadFormatModeSwigExplicitIPvStreamingChannelSource(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_IPvStreamingChannelSource_SetTestPayloadFormatMode(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_new_IPvStreamingChannelSource() { SiSource *s = new SiSource(); s->kind = SI_SOURCE_INTERFACE; return s; }
SI_EXPORT void CSharp_IPvStreamingChannelSource_director_connect(void *a1, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25, void *d26, void *d27, void *d28, void *d29, void *d30, void *d31) { void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31 }; S(a1)->Connect({ SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo, SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive, SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo, SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive, SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop, SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed, SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode }, d); }
SI_EXPORT void CSharp_delete_PvStreamingChannelSourceDefault(void * a1) { delete S(a1); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceDefault__SWIG_0(uint32_t a1, uint32_t a2, int32_t a3, uint32_t a4) { SiSource *s = new SiSource(); s->kind = SI_SOURCE_DEFAULT; s->width = a1; s->height = a2; s->pixelType = a3; s->bufferCount = a4; return s; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceDefault__SWIG_1(uint32_t a1, uint32_t a2, int32_t a3) { SiSource *s = new SiSource(); s->kind = SI_SOURCE_DEFAULT; s->width = a1; s->height = a2; s->pixelType = a3; return s; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceDefault__SWIG_2(uint32_t a1, uint32_t a2) { SiSource *s = new SiSource(); s->kind = SI_SOURCE_DEFAULT; s->width = a1; s->height = a2; return s; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceDefault__SWIG_3(uint32_t a1) { SiSource *s = new SiSource(); s->kind = SI_SOURCE_DEFAULT; s->width = a1; return s; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceDefault__SWIG_4() { SiSource *s = new SiSource(); s->kind = SI_SOURCE_DEFAULT; return s; }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetWidthSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetWidth(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetWidth(void * a1) { SiSource *s = S(a1); return s->GetWidth(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetHeightSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetHeight(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetHeight(void * a1) { SiSource *s = S(a1); return s->GetHeight(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetOffsetXSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetOffsetX(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetOffsetX(void * a1) { SiSource *s = S(a1); return s->GetOffsetX(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetOffsetYSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetOffsetY(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetOffsetY(void * a1) { SiSource *s = S(a1); return s->GetOffsetY(); }
SI_EXPORT int32_t CSharp_PvStreamingChannelSourceDefault_GetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetPixelType(); }
SI_EXPORT int32_t CSharp_PvStreamingChannelSourceDefault_GetPixelType(void * a1) { SiSource *s = S(a1); return s->GetPixelType(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_GetWidthInfoSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->DefGetWidthInfo(a2, a3, a4); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_GetWidthInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetWidthInfo(a2, a3, a4); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_GetHeightInfoSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->DefGetHeightInfo(a2, a3, a4); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_GetHeightInfo(void * a1, uint32_t * a2, uint32_t * a3, uint32_t * a4) { SiSource *s = S(a1); s->GetHeightInfo(a2, a3, a4); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetChunksSizeSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetChunksSize(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetChunksSize(void * a1) { SiSource *s = S(a1); return s->GetChunksSize(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetPayloadSizeSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetPayloadSize(); }
SI_EXPORT uint32_t CSharp_PvStreamingChannelSourceDefault_GetPayloadSize(void * a1) { SiSource *s = S(a1); return s->GetPayloadSize(); }
SI_EXPORT int32_t CSharp_PvStreamingChannelSourceDefault_GetScanTypeSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetScanType(); }
SI_EXPORT int32_t CSharp_PvStreamingChannelSourceDefault_GetScanType(void * a1) { SiSource *s = S(a1); return s->GetScanType(); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_GetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefGetChunkModeActive(); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_GetChunkModeActive(void * a1) { SiSource *s = S(a1); return s->GetChunkModeActive(); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_GetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2) { SiSource *s = S(a1); return s->DefGetChunkEnable(a2); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_GetChunkEnable(void * a1, uint32_t a2) { SiSource *s = S(a1); return s->GetChunkEnable(a2); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetSupportedPixelTypeSwigExplicitPvStreamingChannelSourceDefault(void * a1, int32_t a2, int32_t * a3) { SiSource *s = S(a1); return si_result_of(s->DefGetSupportedPixelType(a2, a3)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetSupportedPixelType(void * a1, int32_t a2, int32_t * a3) { SiSource *s = S(a1); return si_result_of(s->GetSupportedPixelType(a2, a3)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetSupportedChunkSwigExplicitPvStreamingChannelSourceDefault(void * a1, int32_t a2, uint32_t * a3, void * a4) { SiSource *s = S(a1); wstr n; SiResult r = s->DefGetSupportedChunk(a2, a3, n); if (a4) static_cast<SiString *>(a4)->value = n; return si_result_of(r); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetSupportedChunk(void * a1, int32_t a2, uint32_t * a3, void * a4) { SiSource *s = S(a1); wstr n; SiResult r = s->GetSupportedChunk(a2, a3, n); if (a4) static_cast<SiString *>(a4)->value = n; return si_result_of(r); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetWidthSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetWidth(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetWidth(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetWidth(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetHeightSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetHeight(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetHeight(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetHeight(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetOffsetXSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetOffsetX(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetOffsetX(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetX(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetOffsetYSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetOffsetY(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetOffsetY(void * a1, uint32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetOffsetY(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetPixelTypeSwigExplicitPvStreamingChannelSourceDefault(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetPixelType(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetPixelType(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetPixelType(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetChunkModeActiveSwigExplicitPvStreamingChannelSourceDefault(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->DefSetChunkModeActive(a2 != 0)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetChunkModeActive(void * a1, int a2) { SiSource *s = S(a1); return si_result_of(s->SetChunkModeActive(a2 != 0)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetChunkEnableSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t a2, int a3) { SiSource *s = S(a1); return si_result_of(s->DefSetChunkEnable(a2, a3 != 0)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetChunkEnable(void * a1, uint32_t a2, int a3) { SiSource *s = S(a1); return si_result_of(s->SetChunkEnable(a2, a3 != 0)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnOpenSwigExplicitPvStreamingChannelSourceDefault(void * a1, const char16_t * a2, uint16_t a3) { SiSource *s = S(a1); s->DefOnOpen(a2, a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnOpen(void * a1, const char16_t * a2, uint16_t a3) { SiSource *s = S(a1); s->OnOpen(a2, a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnCloseSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); s->DefOnClose(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnClose(void * a1) { SiSource *s = S(a1); s->OnClose(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnStreamingStartSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); s->DefOnStreamingStart(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnStreamingStart(void * a1) { SiSource *s = S(a1); s->OnStreamingStart(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnStreamingStopSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); s->DefOnStreamingStop(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_OnStreamingStop(void * a1) { SiSource *s = S(a1); s->OnStreamingStop(); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_AllocBufferSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefAllocBuffer(); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_AllocBuffer(void * a1) { SiSource *s = S(a1); return s->AllocBuffer(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_FreeBufferSwigExplicitPvStreamingChannelSourceDefault(void * a1, void * a2) { SiSource *s = S(a1); s->DefFreeBuffer(static_cast<SiBuffer *>(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_FreeBuffer(void * a1, void * a2) { SiSource *s = S(a1); s->FreeBuffer(static_cast<SiBuffer *>(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetTxNumBuffersToUse(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetTxNumBuffersToUse(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetTxNumBuffersToUse(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_AbortQueuedBuffersSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); s->DefAbortQueuedBuffers(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_AbortQueuedBuffers(void * a1) { SiSource *s = S(a1); s->AbortQueuedBuffers(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_CreateRegistersSwigExplicitPvStreamingChannelSourceDefault(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_CreateRegisters(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceDefault(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_CreateGenApiFeatures(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceDefault(void * a1, int32_t a2) { SiSource *s = S(a1); return s->DefIsPayloadTypeSupported(a2); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_IsPayloadTypeSupported(void * a1, int32_t a2) { SiSource *s = S(a1); return s->IsPayloadTypeSupported(a2); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceDefault(void * a1, int a2) { SiSource *s = S(a1); s->DefSetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_SetMultiPartAllowed(void * a1, int a2) { SiSource *s = S(a1); s->SetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceDefault(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->DefSetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_SetLargeLeaderTrailerEnabled(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->SetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceDefault(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_SetTestPayloadFormatMode(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetTestPayloadFormatMode(a2)); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_PreQueueBufferProcSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); return s->DefPreQueueBufferProc(); }
SI_EXPORT int CSharp_PvStreamingChannelSourceDefault_PreQueueBufferProc(void * a1) { SiSource *s = S(a1); return s->PreQueueBufferProc(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceDefault(void * a1) { SiSource *s = S(a1); s->DefPostRetrieveBufferProc(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_PostRetrieveBufferProc(void * a1) { SiSource *s = S(a1); s->PostRetrieveBufferProc(); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceDefault(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceDefault_GetGevSCPSPacketSizeInfo(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceDefault_director_connect(void *a1, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25, void *d26, void *d27, void *d28, void *d29, void *d30, void *d31, void *d32, void *d33, void *d34, void *d35, void *d36, void *d37, void *d38, void *d39) { void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31, d32, d33, d34, d35, d36, d37, d38, d39 }; S(a1)->Connect({ SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo, SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive, SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo, SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive, SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop, SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed, SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode, SI_AllocBuffer, SI_FreeBuffer, SI_GetTxNumBuffersToUse, SI_QueueBuffer, SI_PreQueueBufferProc, SI_PostRetrieveBufferProc, SI_RetrieveBuffer, SI_AbortQueuedBuffers }, d); }
SI_EXPORT void CSharp_delete_PvStreamingChannelSourceTrigger(void * a1) { delete S(a1); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_IPvSWStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_IPvStreamingChannelSourceSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_IPvRegisterEventSinkSwigInterface_GetInterfaceCPtr(void * a1) { return a1; }
SI_EXPORT void * CSharp_new_PvStreamingChannelSourceTrigger(uint32_t a1, uint32_t a2) { SiSource *s = new SiSource(); s->kind = SI_SOURCE_TRIGGER; s->triggerChannel = a1; s->triggerRegisterBase = a2; return s; }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_OnStreamingStartSwigExplicitPvStreamingChannelSourceTrigger(void * a1) { SiSource *s = S(a1); s->DefOnStreamingStart(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_OnStreamingStart(void * a1) { SiSource *s = S(a1); s->OnStreamingStart(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_OnStreamingStopSwigExplicitPvStreamingChannelSourceTrigger(void * a1) { SiSource *s = S(a1); s->DefOnStreamingStop(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_OnStreamingStop(void * a1) { SiSource *s = S(a1); s->OnStreamingStop(); }
SI_EXPORT int CSharp_PvStreamingChannelSourceTrigger_PreQueueBufferProc(void * a1) { SiSource *s = S(a1); return s->PreQueueBufferProc(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostRetrieveBufferProcSwigExplicitPvStreamingChannelSourceTrigger(void * a1) { SiSource *s = S(a1); s->DefPostRetrieveBufferProc(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostRetrieveBufferProc(void * a1) { SiSource *s = S(a1); s->PostRetrieveBufferProc(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateRegistersSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateRegisters(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateRegisters(static_cast<SiRegisterMap *>(a2), static_cast<SiRegisterFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateGenApiFeaturesSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateGenApiFeatures(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateGenApiFeatures(static_cast<SiRegisterMap *>(a2), static_cast<SiGenApiFactory *>(a3)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_GetTxNumBuffersToUseSwigExplicitPvStreamingChannelSourceTrigger(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetTxNumBuffersToUse(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_GetTxNumBuffersToUse(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetTxNumBuffersToUse(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_PreReadSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(s->DefPreRead(static_cast<SiRegister *>(a2))); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_PreRead(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(s->PreRead(static_cast<SiRegister *>(a2))); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_PreWriteSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(SiResult(PV_OK)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_PreWrite(void * a1, void * a2) { SiSource *s = S(a1); return si_result_of(s->PreWrite(static_cast<SiRegister *>(a2))); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_PersistSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); return si_result_of(SiResult(PV_OK)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_Persist(void * a1, void * a2, void * a3) { SiSource *s = S(a1); return si_result_of(s->Persist(static_cast<SiRegister *>(a2), a3)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_FireTriggerSwigExplicitPvStreamingChannelSourceTrigger(void * a1) { SiSource *s = S(a1); s->DefFireTrigger(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_FireTrigger(void * a1) { SiSource *s = S(a1); s->FireTrigger(); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSelectorSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateTriggerSelector(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSelector(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateTriggerSelector(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerModeSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateTriggerMode(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerMode(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateTriggerMode(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSourceSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateTriggerSource(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSource(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateTriggerSource(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSoftwareSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->DefCreateTriggerSoftware(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_CreateTriggerSoftware(void * a1, void * a2, void * a3) { SiSource *s = S(a1); s->CreateTriggerSoftware(static_cast<SiRegisterMap *>(a2), a3); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfoSwigExplicitPvStreamingChannelSourceTrigger(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->DefGetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_GetGevSCPSPacketSizeInfo(void * a1, uint32_t * a2) { SiSource *s = S(a1); return si_result_of(s->GetGevSCPSPacketSizeInfo(a2)); }
SI_EXPORT int CSharp_PvStreamingChannelSourceTrigger_IsPayloadTypeSupportedSwigExplicitPvStreamingChannelSourceTrigger(void * a1, int32_t a2) { SiSource *s = S(a1); return s->DefIsPayloadTypeSupported(a2); }
SI_EXPORT int CSharp_PvStreamingChannelSourceTrigger_IsPayloadTypeSupported(void * a1, int32_t a2) { SiSource *s = S(a1); return s->IsPayloadTypeSupported(a2); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_SetMultiPartAllowedSwigExplicitPvStreamingChannelSourceTrigger(void * a1, int a2) { SiSource *s = S(a1); s->DefSetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_SetMultiPartAllowed(void * a1, int a2) { SiSource *s = S(a1); s->SetMultiPartAllowed(a2 != 0); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabledSwigExplicitPvStreamingChannelSourceTrigger(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->DefSetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_SetLargeLeaderTrailerEnabled(void * a1, int a2, uint32_t a3) { SiSource *s = S(a1); s->SetLargeLeaderTrailerEnabled(a2 != 0, a3); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_SetTestPayloadFormatModeSwigExplicitPvStreamingChannelSourceTrigger(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->DefSetTestPayloadFormatMode(a2)); }
SI_EXPORT void * CSharp_PvStreamingChannelSourceTrigger_SetTestPayloadFormatMode(void * a1, int32_t a2) { SiSource *s = S(a1); return si_result_of(s->SetTestPayloadFormatMode(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostReadSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2) { SiSource *s = S(a1); (void)s; }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostRead(void * a1, void * a2) { SiSource *s = S(a1); s->PostRead(static_cast<SiRegister *>(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostWriteSwigExplicitPvStreamingChannelSourceTrigger(void * a1, void * a2) { SiSource *s = S(a1); s->DefPostWrite(static_cast<SiRegister *>(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_PostWrite(void * a1, void * a2) { SiSource *s = S(a1); s->PostWrite(static_cast<SiRegister *>(a2)); }
SI_EXPORT void CSharp_PvStreamingChannelSourceTrigger_director_connect(void *a1, void *d0, void *d1, void *d2, void *d3, void *d4, void *d5, void *d6, void *d7, void *d8, void *d9, void *d10, void *d11, void *d12, void *d13, void *d14, void *d15, void *d16, void *d17, void *d18, void *d19, void *d20, void *d21, void *d22, void *d23, void *d24, void *d25, void *d26, void *d27, void *d28, void *d29, void *d30, void *d31, void *d32, void *d33, void *d34, void *d35, void *d36, void *d37, void *d38, void *d39, void *d40, void *d41, void *d42, void *d43, void *d44, void *d45, void *d46, void *d47, void *d48) { void *d[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31, d32, d33, d34, d35, d36, d37, d38, d39, d40, d41, d42, d43, d44, d45, d46, d47, d48 }; S(a1)->Connect({ SI_GetWidth, SI_GetHeight, SI_GetOffsetX, SI_GetOffsetY, SI_GetPixelType, SI_GetWidthInfo, SI_GetHeightInfo, SI_GetChunksSize, SI_GetPayloadSize, SI_GetScanType, SI_GetChunkModeActive, SI_GetChunkEnable, SI_GetSupportedPixelType, SI_GetSupportedChunk, SI_GetGevSCPSPacketSizeInfo, SI_SetWidth, SI_SetHeight, SI_SetOffsetX, SI_SetOffsetY, SI_SetPixelType, SI_SetChunkModeActive, SI_SetChunkEnable, SI_OnOpen, SI_OnClose, SI_OnStreamingStart, SI_OnStreamingStop, SI_CreateRegisters, SI_CreateGenApiFeatures, SI_IsPayloadTypeSupported, SI_SetMultiPartAllowed, SI_SetLargeLeaderTrailerEnabled, SI_SetTestPayloadFormatMode, SI_AllocBuffer, SI_FreeBuffer, SI_GetTxNumBuffersToUse, SI_QueueBuffer, SI_PostRetrieveBufferProc, SI_RetrieveBuffer, SI_AbortQueuedBuffers, SI_PreRead, SI_PreWrite, SI_Persist, SI_FireTrigger, SI_CreateTriggerSelector, SI_CreateTriggerMode, SI_CreateTriggerSource, SI_CreateTriggerSoftware, SI_PostRead, SI_PostWrite }, d); }
