/*
 * Declares the memory layouts and cdecl entry points for calling the gpc.dll polygon clipper, plus
 * C runtime file functions from msvcr71.dll that supply the FILE pointers its read and write calls
 * take. The structs mirror native records field for field, and the native calls fill result
 * structs in place through by-ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Handles;
using Results;

namespace GpcInterop
{
	internal class GpcNative
	{
		/// <summary>
		/// Sequential layout maps fields to the native record by position, so reordering or
		/// retyping any field here would make native code read the wrong bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct Polygon
		{
			public int ContourCount;

			public IntPtr Holes;

			public IntPtr Contours;
		}

		private enum GpcOperation
		{
			Difference = 0,
			Intersection = 1,
			Xor = 2,
			Union = 3
		}

		/// <summary>
		/// The native clip and tristrip calls fill this in place; its Strips pointer refers to
		/// unmanaged memory, which is handed back through gpc_free_tristrip rather than released
		/// from managed code.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct TristripSet
		{
			public int StripCount;

			public IntPtr Strips;
		}

		/// <summary>
		/// Two doubles with no padding, 16 bytes per point, so an unmanaged array of these can be
		/// walked by stepping an IntPtr 16 bytes at a time.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct Point2D
		{
			public double X;

			public double Y;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct VertexList
		{
			public int Count;

			public IntPtr Vertices;
		}

		/// <summary>
		/// Structs passed by ref reach native code as pointers; [In, Out] on the result copies the
		/// fields written by native code back into the managed struct.
		/// </summary>
		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_polygon_to_tristrip([In] ref Polygon p0, [In, Out] ref TristripSet p1);

		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_polygon_clip([In] Mc_Wrapper.Mc_Operation p0, [In] ref Polygon p1, [In] ref Polygon p2, [In, Out] ref Polygon p3);

		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_tristrip_clip([In] Mc_Wrapper.Mc_Operation p0, [In] ref Polygon p1, [In] ref Polygon p2, [In, Out] ref TristripSet p3);

		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_free_tristrip([In] ref TristripSet p0);

		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_free_polygon([In] ref Polygon p0);

		/// <summary>
		/// p0 is a FILE pointer obtained from fopen, and it must stay open until this call returns.
		/// </summary>
		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_read_polygon([In] IntPtr p0, [In] int p1, [In, Out] ref Polygon p2);

		[DllImport("gpc.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void gpc_write_polygon([In] IntPtr p0, [In] int p1, [In] ref Polygon p2);

		/// <summary>
		/// DllImport marshals these strings as ANSI by default; the returned FILE pointer must be
		/// closed with fclose.
		/// </summary>
		[DllImport("msvcr71.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr fopen([In] string p0, [In] string p1);

		[DllImport("msvcr71.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void fclose([In] IntPtr p0);

		[DllImport("msvcr71.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int fputc([In] int p0, [In] IntPtr p1);

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ShapeData AsPolygonHandle(object source)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ShapeData ExecutePolygonClip(Mc_Wrapper.Mc_Operation operation, object subject, object clip)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ShapeModel ExecuteTristripClip(Mc_Wrapper.Mc_Operation operation, object subject, object clip)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ConfigureHandle(object target, bool flag, object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ShapeModel CreateTristripHandle(object source, bool flag)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ShapeModel PolygonToModel(Polygon polygon)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ShapeData TristripToShapeData(TristripSet tristrip)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ReleasePolygon(Polygon polygon)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GpcNative()
		{
		}
	}
}
