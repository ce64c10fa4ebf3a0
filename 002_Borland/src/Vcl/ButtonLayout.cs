/*
 * Holds two small read-only ushort lookup tables, filled once by a static constructor that first
 * makes sure the Menus type's static initialization has run.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, Size=1)]
  internal struct ButtonLayout
  {
    /// <summary>
    /// Two rows of three values each, indexed as [0..1, 0..2].
    /// </summary>
    internal static readonly ushort[,/*0..1, 0..2*/] Flags;
    internal static readonly ushort[/*0..1*/] Buttons;

    static ButtonLayout()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
      Flags = new ushort[,] {{0, 8, 4}, {8, 0, 4}};
      Buttons = new ushort[] {2, 0};
    }
  }

}
