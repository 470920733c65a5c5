/*
 * Holds the settings for one IGES import as plain per-instance fields, each exposed through an
 * override of an ImportOption property. Each accessor only reads or writes its own field, with no
 * validation, side effects or change notification, so properties can be set in any order and read
 * back unchanged. The constructor turns SheetBody on. Every other flag starts false, and
 * TessQuality keeps the enum's default until it is assigned. Unlike the Inventor, JT and Parasolid
 * option classes, this one also overrides FreeCurve and FreePoint.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VIZMConnector;
using static VIZMConnector.ConnectionInterface;

namespace Jalrirel.VIZDesign
{
  /// <summary>
  /// None of these overrides calls the base implementation, so whatever ImportOption does in these
  /// properties is replaced for IGES instances.
  /// </summary>
  public class ImportOptionIGES : ImportOption
  {
    /// <summary>
    /// Only the matching property accessors and, through SheetBody, the constructor touch these
    /// fields, and nothing else in the class shares them.
    /// </summary>
    bool graphicalMode;
    ImportOption.importQuality tessQuality;
    bool hiddenEntity;
    bool suppressedEntity;
    bool sheetBody;
    bool massProperty;
    bool healing;
    bool freeSurface;
    bool freeCurve;
    bool freePoint;

    /// <summary>
    /// Browsable(true) keeps the property listed when the object is shown in a designer property
    /// grid.
    /// </summary>
    [Browsable(true)]
    public override bool GraphicalMode
    {
      // NoInlining makes the JIT keep this accessor as a real call instead of folding it into its
      // callers.
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return graphicalMode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        graphicalMode = value;
      }
    }

    [Browsable(true)]
    public override ImportOption.importQuality TessQuality
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return tessQuality;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        tessQuality = value;
      }
    }

    [Browsable(true)]
    public override bool HiddenEntity
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return hiddenEntity;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        hiddenEntity = value;
      }
    }

    [Browsable(true)]
    public override bool SuppressedEntity
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return suppressedEntity;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        suppressedEntity = value;
      }
    }

    [Browsable(true)]
    public override bool SheetBody
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return sheetBody;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        sheetBody = value;
      }
    }

    [Browsable(true)]
    public override bool MassProperty
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return massProperty;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        massProperty = value;
      }
    }

    [Browsable(true)]
    public override bool Healing
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return healing;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        healing = value;
      }
    }

    [Browsable(true)]
    public override bool FreeSurface
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return freeSurface;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        freeSurface = value;
      }
    }

    [Browsable(true)]
    public override bool FreeCurve
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return freeCurve;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        freeCurve = value;
      }
    }

    [Browsable(true)]
    public override bool FreePoint
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return freePoint;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        freePoint = value;
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImportOptionIGES()
    {
      // The value goes through the virtual property, so a subclass that overrides SheetBody would
      // receive it before its own constructor body runs.
      SheetBody = true;
    }
  }
}
