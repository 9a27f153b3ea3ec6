internal partial class Module1
{
	/// <summary>
	/// Returns the strongest line of the single shell whose family matches. Single throws
	/// InvalidOperationException when no shell matches or more than one does. First throws when
	/// that shell has no line identifiers. OrderByDescending is a stable sort, so lines with equal
	/// intensity keep their listed order: for intensities [0.3, 0.8, 0.8] the second line is
	/// returned.
	/// </summary>
	internal static SydaLia.Net.Edx.LineIdentifier FindPrimaryLine(System.Collections.Generic.IEnumerable<SydaLia.Net.Edx.ElementFamily> shells, SydaLia.Net.Edx.Family family)
	{
		// Get on the one ShellWithFamily instance is the predicate Single applies to each shell.
		// Single walks the whole sequence to prove there is only one match, so it does not stop at
		// the first hit.
		SydaLia.Net.Edx.ElementFamily ElementFamily = System.Linq.Enumerable.Single<SydaLia.Net.Edx.ElementFamily>(shells, new System.Func<SydaLia.Net.Edx.ElementFamily, bool>(new SydaLia.Net.Edx.LineSelection.ShellWithFamily(family).Get));
		// GetLineIntensity is the sort key. OrderByDescending computes the key once per line
		// before ordering, so each intensity is read once per call.
		System.Func<SydaLia.Net.Edx.LineIdentifier, double> intensity = new System.Func<SydaLia.Net.Edx.LineIdentifier, double>(Module1.GetLineIntensity);
		return System.Linq.Enumerable.First<SydaLia.Net.Edx.LineIdentifier>(System.Linq.Enumerable.OrderByDescending<SydaLia.Net.Edx.LineIdentifier, double>(ElementFamily.LineIdentifiers, intensity));
	}

	/// <summary>
	/// Returns a deferred sequence: no shell is mapped until the caller enumerates the result, and
	/// each new enumeration calls Get again for every shell. The helper is built with the same
	/// shells collection that Select walks.
	/// </summary>
	internal static System.Collections.Generic.IEnumerable<SydaLia.Net.Edx.LineIdentifier> SelectPrimaryLines(System.Collections.Generic.IEnumerable<SydaLia.Net.Edx.ElementFamily> shells)
	{
		SydaLia.Net.Edx.LineSelection.PrimaryLineFromShell Func = new SydaLia.Net.Edx.LineSelection.PrimaryLineFromShell(shells);
		return System.Linq.Enumerable.Select<SydaLia.Net.Edx.ElementFamily, SydaLia.Net.Edx.LineIdentifier>(shells, new System.Func<SydaLia.Net.Edx.ElementFamily, SydaLia.Net.Edx.LineIdentifier>(Func.Get));
	}

	internal unsafe static void ReleaseCnpBuffer(std.Block24Item29* self)
	{
		Module1.Destroy(self);
	}

	/// <summary>
	/// Stores 2·sqrt(2·ln 2), about 2.3548, in ihb. For a Gaussian this factor turns a standard
	/// deviation into the full width at half maximum, so a sigma of 10 gives a width of about
	/// 23.55. Each SetGaussianScale method in this class stores this same value, each in a
	/// different field.
	/// </summary>
	internal static void SetGaussianScaleIhb()
	{
		Module1.ihb = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Frees the GCHandle kept in the slot's first 8 bytes by viewing the slot as a NativeSlot. The
	/// Handle8Slot08 and BoundSlot overloads below do the same, so each of these slots must hold a
	/// live handle when destroyed.
	/// </summary>
	internal unsafe static void Destroy(boost.Bind.Handle8Slot03* self)
	{
		Module1.FreeGcHandle((NativeSlot*)self);
	}

	internal unsafe static void Destroy(boost.Bind.Handle8Slot08* self)
	{
		Module1.FreeGcHandle((NativeSlot*)self);
	}

	internal unsafe static void Destroy(boost.Bind.BoundSlot* self)
	{
		Module1.FreeGcHandle((NativeSlot*)self);
	}

	/// <summary>
	/// Rebuilds the GCHandle from the slot and returns its target as an EdxEventAcquisition. A zero
	/// slot, such as one already passed to FreeGcHandle, makes the IntPtr-to-GCHandle conversion
	/// throw InvalidOperationException. A target of another type makes the cast throw
	/// InvalidCastException. The handle stays allocated, so the object stays reachable after this
	/// call.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static SydaLia.Net.Edx.EdxEventAcquisition GetEdxAcquisitionFromHandle(NativeSlot* slot)
	{
		// The slot's first 8 bytes hold the handle in its IntPtr form, which AllocGcHandle writes.
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (SydaLia.Net.Edx.EdxEventAcquisition)gcHandle.Target;
	}

	/// <summary>
	/// Frees the handle and then zeroes the slot. Because the slot is zeroed, a later get or free
	/// on it fails with InvalidOperationException at the conversion. The object becomes collectable
	/// once no other handle or reference keeps it.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeGcHandle(NativeSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Gives slot its own new GCHandle to the object that r refers to. Both slots then keep the
	/// object alive and each must be freed separately; freeing r afterwards leaves slot valid.
	/// Nothing in r is changed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static NativeSlot* CopyGcHandle(NativeSlot* slot, NativeSlot* r)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)r);
		System.IntPtr copy;
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		// Alloc creates a second, independent handle. The handle read from r stays allocated and
		// still belongs to r.
		copy = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gcHandle.Target);
		*(long*)slot = (long)copy.ToPointer();
		return slot;
	}

	/// <summary>
	/// Allocates a normal, unpinned GCHandle for t and writes its value into the slot, which keeps
	/// t alive while native code holds the slot. It returns the slot pointer itself so calls can be
	/// chained. The handle stays allocated until FreeGcHandle or one of the Destroy overloads above
	/// releases it.
	/// </summary>
	internal unsafe static NativeSlot* AllocGcHandle(NativeSlot* slot, SydaLia.Net.Edx.EdxEventAcquisition t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(long*)slot = (long)intPtr.ToPointer();
		return slot;
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_07* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_08* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	/// <summary>
	/// Treats the function buffer's storage as a BindBlock16_07 and destroys that object in place.
	/// The buffer memory itself is not freed here.
	/// </summary>
	internal unsafe static void DestroyFunctionBuffer(boost.detail.function.function_buffer* function_obj_ptr)
	{
		Module1.Destroy((boost.Bind.BindBlock16_07*)function_obj_ptr);
	}

	internal static void SetGaussianScaleIif()
	{
		Module1.iif = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Returns its argument unchanged, so the check can sit inline in an expression. A null
	/// argument throws ArgumentNullException before it is used further. The other Require methods
	/// in this class follow the same pattern for their own types.
	/// </summary>
	internal static SydaLia.Net.Edx.EdsRegionData RequireRegionData(SydaLia.Net.Edx.EdsRegionData p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static SydaLia.Net.Edx.EdsSpotData RequireSpotData(SydaLia.Net.Edx.EdsSpotData p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static SydaLia.Net.Edx.EdsLineData RequireLineData(SydaLia.Net.Edx.EdsLineData p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static SydaLia.Net.Edx.EdsMapData RequireMapData(SydaLia.Net.Edx.EdsMapData p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static void SetGaussianScaleIkl()
	{
		Module1.ikl = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ClearCouBuffer(std.PlainBuffer01* self)
	{
	}

	internal static void SetGaussianScaleIlh()
	{
		Module1.ilh = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIns()
	{
		Module1.ins = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ClearCphBuffer(std.PlainBuffer02* self)
	{
	}

	/// <summary>
	/// Views the image collection as a Block24Item37 and passes it to slt. No size or flag goes
	/// with it.
	/// </summary>
	internal unsafe static void ReleaseImageCollection(SydaLia.ElementIdentification.ImageCollection* self)
	{
		Module1.slt((std.Block24Item37*)self);
	}

	internal static void SetGaussianScaleIot()
	{
		Module1.iot = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIpr()
	{
		Module1.ipr = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Works like GetEdxAcquisitionFromHandle, but returns the target as a boxed System.ValueType.
	/// Unboxing it to the concrete struct yields a copy, so changes to that copy do not reach the
	/// boxed object the handle keeps.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static System.ValueType GetValueTypeFromHandle(ValueTypeHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (System.ValueType)gcHandle.Target;
	}

	/// <summary>
	/// Frees the boxed value's handle and zeroes the slot, with the same rule for zero slots as
	/// FreeGcHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeValueTypeHandle(ValueTypeHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	internal static SydaLia.Net.Edx.EdxProject RequireProject(SydaLia.Net.Edx.EdxProject p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	/// <summary>
	/// Deletes the 16-byte block only when _Dealloc is true; when it is false the memory is left in
	/// place for the caller. The U1 marshalling passes the flag as a single byte. The
	/// NativeBlock16N36, N35, N37, N41, N42 and N43 overloads use the same rule.
	/// </summary>
	internal unsafe static void DeallocateBlock(std.NativeBlock16N40* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N36* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	internal unsafe static void ClearCpzValues(std.NativeBlock16N36* self, double* values)
	{
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N35* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	internal unsafe static void ClearCqaValues(std.NativeBlock16N35* self, double* values)
	{
	}

	/// <summary>
	/// The first 8 bytes hold a storage address. A zero value is treated as empty, so slu is not
	/// called for it. StorageBlock02 to StorageBlock05 make the same check before calling slt, szi,
	/// sza and szj.
	/// </summary>
	internal unsafe static void Destroy(std.StorageBlock01* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.slu(storage);
		}
	}

	internal unsafe static void Destroy(std.StorageBlock02* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.slt(storage);
		}
	}

	internal unsafe static std.SharedEdxImage* AllocateSharedEdxImages(std.BlockAllocator01* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 16uL;
		std.SharedEdxImage* result;
		if (_Bytes >= 4096uL)
		{
			result = (std.SharedEdxImage*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			// A zero count gives zero bytes and returns null without calling @new, so callers must
			// accept a null result for empty requests.
			if (_Bytes != 0uL)
			{
				result = (std.SharedEdxImage*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	/// <summary>
	/// Uses the same 16-byte scheme as AllocateSharedEdxImages, with the same count limit and the
	/// same 4096-byte split.
	/// </summary>
	internal unsafe static std.Block16Item05* AllocateBlocks16(std.BlockAllocator02* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 16uL;
		std.Block16Item05* result;
		if (_Bytes >= 4096uL)
		{
			result = (std.Block16Item05*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (std.Block16Item05*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal static void SetGaussianScaleIss()
	{
		Module1.iss = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIui()
	{
		Module1.iui = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Byte size is width × height × channel count × 4, that is 4 bytes per channel value per
	/// pixel. A 512 × 512 grid with 2048 channels needs 262144 × 2048 × 4 = 2147483648 bytes.
	/// </summary>
	internal unsafe static ulong ComputeGridSpectrumByteSize(SydaLia.Spectroscopy.GridSpectrum* gridSpectrum)
	{
		ulong pixelCount = Module1.GridSpectrumWidth(gridSpectrum) * Module1.GridSpectrumHeight(gridSpectrum);
		return Module1.GridSpectrumChannelCount(gridSpectrum) * pixelCount * 4uL;
	}

	internal static SydaLia.Net.Edx.EdxMetadata RequireMetadata(SydaLia.Net.Edx.EdxMetadata p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal unsafe static void DestroyGridSpectrum(std.GridSpectrumHolder* self)
	{
		SydaLia.Spectroscopy.GridSpectrum* ptr = (SydaLia.Spectroscopy.GridSpectrum*)(*(long*)self);
		if (ptr != null)
		{
			Module1.Destroy(ptr);
			Module1.@delete(ptr, 368uL);
		}
	}

	internal unsafe static void ClearCqt(std.PlainBuffer03* self)
	{
	}

	internal static void SetGaussianScaleIux()
	{
		Module1.iux = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ClearCqv(std.PlainBuffer04* self)
	{
	}

	internal static void SetGaussianScaleIvr()
	{
		Module1.ivr = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Converts a count of 100-nanosecond ticks to seconds by dividing by 10^7, so 25000000 ticks
	/// become 2.5 seconds. The double is written into self, and self is returned so the call can be
	/// chained.
	/// </summary>
	internal unsafe static std.chrono.Seconds* ConvertDurationToSeconds(std.chrono.Seconds* self, std.chrono.HundredNanoseconds* _Dur)
	{
		*(double*)self = (double)(ulong)(*(long*)_Dur) / 1.0E+07;
		return self;
	}

	internal static void SetGaussianScaleIyy()
	{
		Module1.iyy = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIzj()
	{
		Module1.izj = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Byte size is point count × channel count × 4. For example, 100 points of 2048 channels take
	/// 819200 bytes.
	/// </summary>
	internal unsafe static ulong ComputeLineSpectrumByteSize(SydaLia.Spectroscopy.LineSpectrum* gridSpectrum)
	{
		return Module1.LineSpectrumPointCount(gridSpectrum) * Module1.LineSpectrumChannelCount(gridSpectrum) * 4uL;
	}

	internal unsafe static void DestroyLineSpectrum(std.LineSpectrumHolder* self)
	{
		SydaLia.Spectroscopy.LineSpectrum* ptr = (SydaLia.Spectroscopy.LineSpectrum*)(*(long*)self);
		if (ptr != null)
		{
			Module1.Destroy(ptr);
			Module1.@delete(ptr, 272uL);
		}
	}

	internal unsafe static void ClearCrh(std.PlainBuffer05* self)
	{
	}

	internal static void SetGaussianScaleIzz()
	{
		Module1.izz = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ClearCrj(std.PlainBuffer06* self)
	{
	}

	internal static void SetGaussianScaleIjat()
	{
		Module1.jat = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIjbk()
	{
		Module1.jbk = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIjci()
	{
		Module1.jci = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Passes both counts through Forward, converts Element with ToNative, then builds the native
	/// oxide in self. InitOxide takes the element, then the element count, then the oxygen count,
	/// which is the reverse of the order the counts are read in. Match the arguments by name when
	/// editing this call.
	/// </summary>
	internal unsafe static SydaLia.Spectroscopy.Oxide* FillOxideFromNet(SydaLia.Spectroscopy.Oxide* self, SydaLia.Net.Edx.Oxide oxide)
	{
		int oxygenCount = Module1.Forward(oxide.OxygenCount);
		int elementCount = Module1.Forward(oxide.ElementCount);
		SydaLia.Spectroscopy.Element element = Module1.ToNative(oxide.Element);
		Module1.InitOxide(self, element, elementCount, oxygenCount);
		return self;
	}

	internal static void SetGaussianScaleIjcx()
	{
		Module1.jcx = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static std.OpaqueBlock152_01* AllocateAhmArray(std.BlockAllocator03* allocator, ulong _Count)
	{
		if (_Count > 121360158379668102uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 152uL;
		std.OpaqueBlock152_01* result;
		if (_Bytes >= 4096uL)
		{
			result = (std.OpaqueBlock152_01*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (std.OpaqueBlock152_01*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal unsafe static void Destroy(std.Block16Layout42* self)
	{
		Module1.Destroy((std.StdBlock16_38*)self);
	}

	internal static void SetGaussianScaleIjdt()
	{
		Module1.jdt = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void DestroyCsb(std.Block24Item26* self)
	{
		Module1.Destroy(self);
	}

	/// <summary>
	/// The first 8 bytes hold the quant map's address. A non-zero address goes to DeleteQuantMap
	/// with the flag 1, and zero is skipped.
	/// </summary>
	internal unsafe static void DestroyQuantMap(std.Block8Item44* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.DeleteQuantMap(storage, 1u);
		}
	}

	internal unsafe static void ClearElementColorRange(SydaLia.Spectroscopy.ElementColor* _First, SydaLia.Spectroscopy.ElementColor* _Last, std.ElementColorAllocator* _Al)
	{
	}

	internal unsafe static SydaLia.Spectroscopy.ElementColor* AllocateElementColors(std.ElementColorAllocator* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 16uL;
		SydaLia.Spectroscopy.ElementColor* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.Spectroscopy.ElementColor*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.Spectroscopy.ElementColor*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal static void SetGaussianScaleIjhj()
	{
		Module1.jhj = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void Destroy(std.NativeBlock* self)
	{
		Module1.Destroy((std.NativeBlock64N32*)self);
	}

	internal static void SetGaussianScaleIjhw()
	{
		Module1.jhw = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void DestroyCso(std.NativeBlock64N32* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCsp(std.Block24Item11* self)
	{
		Module1.Destroy(self);
	}

	/// <summary>
	/// Frees the status callback's handle and zeroes the slot, with the same rules as FreeGcHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeActionHandle(StatusCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Returns the Action&lt;double, string&gt; held by the slot. A zero slot throws
	/// InvalidOperationException, and a target of another delegate type throws
	/// InvalidCastException.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Action<double, string> GetStatusCallbackFromHandle(StatusCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (System.Action<double, string>)gcHandle.Target;
	}

	internal unsafe static void ClearPeakInfoRange(SydaLia.App.SpectrometerCalibrationPeakInfo* _First, SydaLia.App.SpectrometerCalibrationPeakInfo* _Last, std.PeakInfoAllocator* _Al)
	{
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N43* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	/// <summary>
	/// Uses the same 16-byte scheme for calibration peak entries.
	/// </summary>
	internal unsafe static SydaLia.App.SpectrometerCalibrationPeakInfo* AllocatePeakInfos(std.PeakInfoAllocator* allocator, ulong _Count)
	{
		if (_Count > 1152921504606846975uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 16uL;
		SydaLia.App.SpectrometerCalibrationPeakInfo* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.App.SpectrometerCalibrationPeakInfo*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.App.SpectrometerCalibrationPeakInfo*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal static void SetGaussianScaleIjjt()
	{
		Module1.jjt = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ReleaseEdsAcquisition(std.EdsAcquisitionHolder* self)
	{
		SydaLia.EdsAcquisition* ptr = (SydaLia.EdsAcquisition*)(*(long*)self);
		if (ptr != null)
		{
			Module1.Destroy(ptr, 1u);
		}
	}

	internal unsafe static void ClearCsw(std.PlainBuffer07* self)
	{
	}

	internal unsafe static void ClearCsy(std.PlainBuffer08* self)
	{
	}

	internal static void SetGaussianScaleIjkt()
	{
		Module1.jkt = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Passes the same block to ReleaseBlock twice, once viewed as Block16Layout79 and once as
	/// BlockView01.
	/// </summary>
	internal unsafe static void Destroy(std.FixedBlock16Slot02* self)
	{
		Module1.ReleaseBlock((std.Block16Layout79*)self, (std.BlockView01*)self);
	}

	/// <summary>
	/// Only null is rejected; an empty string passes through unchanged.
	/// </summary>
	internal static string RequireString(string p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static SydaLia.Net.Edx.MsaData RequireMsaData(SydaLia.Net.Edx.MsaData p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static void SetGaussianScaleIjkz()
	{
		Module1.jkz = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void ClearCth(std.PlainBuffer09* self)
	{
	}

	internal static void SetGaussianScaleIjlt()
	{
		Module1.jlt = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal static void SetGaussianScaleIjmf()
	{
		Module1.jmf = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	internal unsafe static void Destroy(std.NativeBlockWrapper01* self)
	{
		Module1.Destroy((std.NativeBlock64N33*)self);
	}

	/// <summary>
	/// Reads both levels and calls InitLevels with black first and white second, the reverse of the
	/// order they are read in. levels is only read, never modified.
	/// </summary>
	internal unsafe static SydaLia.App.Levels* FillLevelsFromNet(SydaLia.App.Levels* self, ref SydaLia.Net.Levels levels)
	{
		double whiteLevel = levels.WhiteLevel;
		double blackLevel = levels.BlackLevel;
		Module1.InitLevels(self, blackLevel, whiteLevel);
		return self;
	}

	/// <summary>
	/// Reads both fractions and calls InitThresholds with the low fraction first and the high
	/// fraction second.
	/// </summary>
	internal unsafe static SydaLia.App.Thresholds* FillThresholdsFromNet(SydaLia.App.Thresholds* self, ref SydaLia.Net.Thresholds thresholds)
	{
		double highFraction = thresholds.HighFraction;
		double lowFraction = thresholds.LowFraction;
		Module1.InitThresholds(self, lowFraction, highFraction);
		return self;
	}

	internal unsafe static void Destroy(std.Block24Item02* self)
	{
		Module1.sza(self);
	}

	internal unsafe static void DestroyCuf(std.NativeBlock64N33* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCuh(std.Block24Item07* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCui(std.Block24Item09* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCuj(std.Block24Item04* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void Destroy(std.Block24Item21* self)
	{
		Module1.szi(self);
	}

	internal static SydaLia.Net.IPhenom RequirePhenom(SydaLia.Net.IPhenom p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal static SydaLia.Net.Phenom RequireConcretePhenom(SydaLia.Net.Phenom p)
	{
		if (p == null)
		{
			throw new System.ArgumentNullException("null reference");
		}
		return p;
	}

	internal unsafe static std.OpaqueBlock80_01* AllocateBlocks80(std.BlockAllocator04* allocator, ulong _Count)
	{
		if (_Count > 230584300921369395uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 80uL;
		std.OpaqueBlock80_01* result;
		if (_Bytes >= 4096uL)
		{
			result = (std.OpaqueBlock80_01*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (std.OpaqueBlock80_01*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal unsafe static void Destroy(std.Block16Layout41* self)
	{
		Module1.Destroy((std.StdBlock16_37*)self);
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N37* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	internal unsafe static void ClearCuxValues(std.NativeBlock16N37* self, double* values, std.AllocatorTag01* tag)
	{
	}

	internal unsafe static void Destroy(std.NativeBlockWrapper02* self)
	{
		Module1.Destroy((std.NativeBlock64N31*)self);
	}

	internal static void SetGaussianScaleIjnr()
	{
		Module1.jnr = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}

	/// <summary>
	/// Frees the scanner handle kept in this slot. The Handle8Slot11, Handle8Slot01 and ScannerSlot
	/// overloads do the same.
	/// </summary>
	internal unsafe static void Destroy(boost.Bind.Handle8Slot06* self)
	{
		Module1.FreeScannerHandle((ScannerHandleSlot*)self);
	}

	internal unsafe static void Destroy(boost.BoundWrapper01* self)
	{
		Module1.Destroy((boost.BoundFunction02*)self);
	}

	internal unsafe static void Destroy(boost.Bind.Handle8Slot11* self)
	{
		Module1.FreeScannerHandle((ScannerHandleSlot*)self);
	}

	internal unsafe static void Destroy(boost.BoundWrapper02* self)
	{
		Module1.Destroy((boost.BoundFunction01*)self);
	}

	internal unsafe static void Destroy(boost.Bind.Handle8Slot01* self)
	{
		Module1.FreeScannerHandle((ScannerHandleSlot*)self);
	}

	internal unsafe static void Destroy(boost.Bind.ScannerSlot* self)
	{
		Module1.FreeScannerHandle((ScannerHandleSlot*)self);
	}

	/// <summary>
	/// Returns the AsbestDetectionScanner held by the slot. A zero slot or a target of another type
	/// throws, as in GetEdxAcquisitionFromHandle.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static SydaLia.Net.AsbestDetectionScanner GetAsbestScannerFromHandle(ScannerHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (SydaLia.Net.AsbestDetectionScanner)gcHandle.Target;
	}

	/// <summary>
	/// Frees the scanner handle and zeroes the slot, so a second free on the same slot throws
	/// InvalidOperationException.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeScannerHandle(ScannerHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Gives slot a new handle to the same scanner, so each slot keeps the scanner alive and must
	/// be freed separately.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ScannerHandleSlot* CopyScannerHandle(ScannerHandleSlot* slot, ScannerHandleSlot* r)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)r);
		System.IntPtr copy;
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		copy = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(gcHandle.Target);
		*(long*)slot = (long)copy.ToPointer();
		return slot;
	}

	/// <summary>
	/// Allocates a normal GCHandle for the scanner and writes it into the slot. It stays allocated
	/// until FreeScannerHandle runs.
	/// </summary>
	internal unsafe static ScannerHandleSlot* AllocScannerHandle(ScannerHandleSlot* slot, SydaLia.Net.AsbestDetectionScanner t)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
		*(long*)slot = (long)intPtr.ToPointer();
		return slot;
	}

	internal unsafe static void DestroyCvg(std.Block24Item03* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCud(std.NativeBlock64N31* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCvx(boost.BoundFunction01* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCvy(boost.BoundFunction02* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void Destroy(std.StorageBlock03* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.szi(storage);
		}
	}

	internal unsafe static void Destroy(std.StorageBlock04* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.sza(storage);
		}
	}

	/// <summary>
	/// Copies by giving self a new handle to source's scanner instead of sharing source's handle
	/// value, so self and source can be freed separately. self is returned so assignments can be
	/// chained.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static boost.Bind.Handle8Slot14* AssignScannerHandle(boost.Bind.Handle8Slot14* self, boost.Bind.Handle8Slot14* source)
	{
		Module1.CopyScannerHandle((ScannerHandleSlot*)self, (ScannerHandleSlot*)source);
		return self;
	}

	internal unsafe static SydaLia.App.AsbestFiberData* AllocateAsbestFiberData(std.FiberDataAllocator* allocator, ulong _Count)
	{
		if (_Count > 256204778801521550uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 72uL;
		SydaLia.App.AsbestFiberData* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.App.AsbestFiberData*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.App.AsbestFiberData*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal unsafe static SydaLia.PointerSlot* AllocateDwArray(std.PointerSlotAllocator* allocator, ulong _Count)
	{
		if (_Count > 2305843009213693951uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 8uL;
		SydaLia.PointerSlot* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.PointerSlot*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.PointerSlot*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	internal unsafe static SydaLia.App.AsbestFilterInfo* AllocateAsbestFilterInfos(std.FilterInfoAllocator* allocator, ulong _Count)
	{
		if (_Count > 329406144173384850uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 56uL;
		SydaLia.App.AsbestFilterInfo* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.App.AsbestFilterInfo*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.App.AsbestFilterInfo*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	/// <summary>
	/// Frees the measurement callback's handle and zeroes the slot, with the same rules as
	/// FreeGcHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeMeasurementHandle(MeasurementCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Returns the Action&lt;double, int, int, int&gt; held by the slot. A zero slot or another
	/// delegate type throws.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Action<double, int, int, int> GetMeasurementCallbackFromHandle(MeasurementCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (System.Action<double, int, int, int>)gcHandle.Target;
	}

	/// <summary>
	/// The receiver's first 8 bytes are the address of a MeasurementCallbackHandle. Each argument
	/// goes through Forward, in the order height, width, x, percent. The values are then passed on
	/// as percent, x, width, height, which matches the callback's parameter order.
	/// </summary>
	internal unsafe static void ForwardMeasurement(SydaLia.Net.MeasurementReceiver* self, double percentValue, int xValue, int widthValue, int heightValue)
	{
		long target = *(long*)self;
		int height = Module1.Forward(heightValue);
		int width = Module1.Forward(widthValue);
		int x = Module1.Forward(xValue);
		double percent = Module1.Forward(percentValue);
		Module1.InvokeMeasurementCallback((SydaLia.Net.MeasurementCallbackHandle*)target, percent, x, width, height);
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_04* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_02* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_03* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	internal unsafe static void Visit(boost.Bind.BindBlock16_01* self, boost.signals2.detail.tracked_objects_visitor* visitor)
	{
	}

	/// <summary>
	/// The delegate is looked up before any argument is forwarded, so a freed or zero handle throws
	/// before any Forward call. The callback runs synchronously on the calling thread, and any
	/// exception it throws reaches the caller.
	/// </summary>
	internal unsafe static void InvokeMeasurementCallback(SydaLia.Net.MeasurementCallbackHandle* self, double percentValue, int xValue, int widthValue, int heightValue)
	{
		System.Action<double, int, int, int> action = Module1.GetMeasurementCallbackFromHandle((MeasurementCallbackHandleSlot*)self);
		int height = Module1.Forward(heightValue);
		int width = Module1.Forward(widthValue);
		int x = Module1.Forward(xValue);
		double percent = Module1.Forward(percentValue);
		action.Invoke(percent, x, width, height);
	}

	internal unsafe static void DestroyFunctionBufferCvn(boost.detail.function.function_buffer* function_obj_ptr)
	{
		Module1.Destroy((boost.Bind.BindBlock16_01*)function_obj_ptr);
	}

	internal unsafe static void Destroy(std.StorageBlock05* self)
	{
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			Module1.szj(storage);
		}
	}

	internal unsafe static SydaLia.App.AsbestosFiberEdxConcentrations* AllocateAsbestosConcentrations(std.ConcentrationAllocator* allocator, ulong _Count)
	{
		if (_Count > 384307168202282325uL)
		{
			Module1.ThrowLengthError();
		}
		ulong _Bytes = _Count * 48uL;
		SydaLia.App.AsbestosFiberEdxConcentrations* result;
		if (_Bytes >= 4096uL)
		{
			result = (SydaLia.App.AsbestosFiberEdxConcentrations*)Module1.AllocateAligned(_Bytes);
		}
		else
		{
			if (_Bytes != 0uL)
			{
				result = (SydaLia.App.AsbestosFiberEdxConcentrations*)Module1.@new(_Bytes);
			}
			else
			{
				result = null;
			}
		}
		return result;
	}

	/// <summary>
	/// The first 8 bytes hold the renderer's address. When it is not zero, the renderer is
	/// destroyed and then its 336 bytes are deleted; zero is skipped.
	/// </summary>
	internal unsafe static void DestroyDatabarRenderer(std.Block8Item35* self)
	{
		SydaLia.DatabarRenderer* ptr;
		ulong storage = (ulong)(*(long*)self);
		if (storage != 0uL)
		{
			ptr = (SydaLia.DatabarRenderer*)storage;
			Module1.Destroy(ptr);
			Module1.@delete(ptr, 336uL);
		}
	}

	internal unsafe static void ClearDefaultDrawerFactory(SydaLia.DefaultDrawerFactory* self)
	{
	}

	internal unsafe static void ClearDrawerFactory(SydaLia.DrawerFactory* self)
	{
	}

	internal unsafe static void Destroy(std.NativeBlockWrapper03* self)
	{
		Module1.Destroy((std.NativeBlock64N29*)self);
	}

	internal unsafe static void Destroy(std.NativeBlockWrapper04* self)
	{
		Module1.Destroy((std.NativeBlock64N30*)self);
	}

	internal unsafe static void DestroyCxd(std.NativeBlock64N30* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCxg(std.NativeBlock64N29* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCxb(std.Block24Item08* self)
	{
		Module1.Destroy(self);
	}

	internal unsafe static void DestroyCxc(std.Block24Item10* self)
	{
		Module1.Destroy(self);
	}

	/// <summary>
	/// Frees the pore callback's handle and zeroes the slot. The fiber version below does the same
	/// for its own slot type.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreePoreCallbackHandle(PoreCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	[System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
	internal unsafe static void FreeFiberCallbackHandle(FiberCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(long*)slot = 0L;
	}

	/// <summary>
	/// Returns the pore callback held by the slot. A zero slot or another delegate type throws.
	/// </summary>
	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Action<SydaLia.Net.PoreMeasurementData> GetPoreCallbackFromHandle(PoreCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (System.Action<SydaLia.Net.PoreMeasurementData>)gcHandle.Target;
	}

	[System.Security.SecuritySafeCritical]
	internal unsafe static System.Action<SydaLia.Net.FiberMeasurementData> GetFiberCallbackFromHandle(FiberCallbackHandleSlot* slot)
	{
		System.IntPtr intPtr = new System.IntPtr(*(long*)slot);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (System.Action<SydaLia.Net.FiberMeasurementData>)gcHandle.Target;
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N42* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	internal unsafe static void DeallocateBlock(std.NativeBlock16N41* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
	{
		if (_Dealloc)
		{
			Module1.@delete(self, 16uL);
		}
	}

	/// <summary>
	/// Copies the native record into a local first, so ToManaged converts that copy rather than
	/// memory behind _Arg1. The delegate is fetched before the conversion, so a bad handle fails
	/// before any conversion work. The managed result is what the callback receives.
	/// </summary>
	internal unsafe static void InvokeFiberMeasurementCallback(SydaLia.Net.FiberCallbackHandle* _Obj, SydaLia.App.FiberMeasurementData* _Arg1)
	{
		SydaLia.Net.FiberMeasurementData arg;
		SydaLia.App.FiberMeasurementData fiberMeasurementData = *_Arg1;
		System.Action<SydaLia.Net.FiberMeasurementData> action = Module1.GetFiberCallbackFromHandle((FiberCallbackHandleSlot*)_Obj);
		arg = Module1.ToManaged(fiberMeasurementData);
		action.Invoke(arg);
	}

	/// <summary>
	/// Follows the same order as InvokeFiberMeasurementCallback: it copies the pore record, fetches
	/// the delegate, converts the record, then invokes the callback.
	/// </summary>
	internal unsafe static void InvokePoreMeasurementCallback(SydaLia.Net.PoreCallbackHandle* _Obj, SydaLia.App.PoreMeasurementData* _Arg1)
	{
		SydaLia.Net.PoreMeasurementData arg;
		SydaLia.App.PoreMeasurementData poreMeasurementData = *_Arg1;
		System.Action<SydaLia.Net.PoreMeasurementData> action = Module1.GetPoreCallbackFromHandle((PoreCallbackHandleSlot*)_Obj);
		arg = Module1.ToManaged(poreMeasurementData);
		action.Invoke(arg);
	}

	internal unsafe static void DestroyCxv(std.Block24Item14* self)
	{
		Module1.Destroy(self);
	}

	/// <summary>
	/// Stores the same 2·sqrt(2·ln 2) factor, this time in jum.
	/// </summary>
	internal static void SetGaussianScaleIjum()
	{
		Module1.jum = System.Math.Sqrt(System.Math.Log(2.0) * 2.0) * 2.0;
	}
}
