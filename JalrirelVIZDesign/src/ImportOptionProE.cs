/*
 * Holds the ProE import settings, the largest set among these classes, with ten field-backed
 * overrides of ImportOption properties. Besides the options shared with the other formats, it
 * overrides FreeCurve and PMI. Each getter returns its field and each setter stores the value,
 * with nothing else happening. The constructor turns GraphicalMode and SheetBody on and leaves the
 * rest false or at the enum default, which matches the Inventor defaults.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VIZMConnector;
using static VIZMConnector.ConnectionInterface;

namespace Jalrirel.VIZDesign
{
  /// <summary>
  /// The overrides replace the base accessors entirely, so state set through this type lives only
  /// in these fields.
  /// </summary>
  public class ImportOptionProE : ImportOption
  {
    bool graphicalMode;
    ImportOption.importQuality tessQuality;
    bool hiddenEntity;
    bool suppressedEntity;
    bool sheetBody;
    bool massProperty;
    bool healing;
    bool freeSurface;
    /// <summary>
    /// Both fields start false because the constructor does not touch them, so FreeCurve and PMI
    /// stay off unless a caller enables them.
    /// </summary>
    bool freeCurve;
    bool pmi;

    /// <summary>
    /// Browsable(true) makes the option show in a designer property grid.
    /// </summary>
    [Browsable(true)]
    public override bool GraphicalMode
    {
      // NoInlining makes the JIT keep this accessor as a separate call.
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

    /// <summary>
    /// PMI is overridden only here among these option classes. It follows the same plain field
    /// pattern as the other properties.
    /// </summary>
    [Browsable(true)]
    public override bool PMI
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return pmi;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        pmi = value;
      }
    }

    /// <summary>
    /// Runs after the fields take their zero values, so only the two assignments below change the
    /// defaults.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImportOptionProE()
    {
      // The two assignments are independent, because each setter writes only its own field, so
      // their order does not matter. Both use the overridable properties, so a subclass override
      // would run here.
      GraphicalMode = true;
      SheetBody = true;
    }
  }
}
