/*
 * Shuffles a fixed list of nine strings, passes the shuffled list to pair, and prints the
 * resulting list of lists to standard output with the %A format. The shuffle copies the list into
 * an array, then walks it by index, swapping each slot with a randomly chosen slot at or after it.
 * All draws come from the one Random held in SharedState, which its static constructor creates
 * before the class is first used.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static partial class Program
{
    /// <summary>
    /// Returns the same readonly instance on every read, so all shuffles in one run draw from a
    /// single random sequence.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static global::System.Random SharedRandom
    {
    get
    {
    return global::Support.SharedState.Generator;
    }
    }
    /// <summary>
    /// An index outside the array throws IndexOutOfRangeException.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new []{ 1, 1, 1 })]
    public static void swap<a>(a[] ar, int x, int y)
    {
    // The temporary keeps ar[x] before it is overwritten. When x equals y the array is unchanged.
    a temp = ar[x];
    ar[x] = ar[y];
    ar[y] = temp;
    }

    /// <summary>
    /// Per-index step of shuffle; it holds the array being shuffled, so each call mutates that
    /// array in place.
    /// </summary>
    [global::System.Serializable()]
    internal class ShuffleSwapper<b> : global::Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<int, b, global::Microsoft.FSharp.Core.Unit>
    {
    public b[] ar;
    internal ShuffleSwapper(b[] ar) : base()
    {
    this.ar = ar;
    }

    public override global::Microsoft.FSharp.Core.Unit Invoke(int i, b element)
    {
    // Next excludes its upper bound, so the partner index runs from i to length minus one; for
    // nine items, i = 0 picks from 0..8, and at i = 8 Next(8, 9) always returns 8, making the last
    // step a self-swap. Allowing i itself lets an element stay where it is, which a uniform
    // shuffle requires.
    global::Program.swap<b>(ar, i, global::Program.SharedRandom.Next(i, global::Microsoft.FSharp.Collections.SeqModule.Length<b>(ar)));
    // Unit's single value is represented as null.
    return null;
    }
    }

    public static global::Microsoft.FSharp.Collections.FSharpList<b> shuffle<b>(global::Microsoft.FSharp.Collections.FSharpList<b> list)
    {
    // The array gives constant-time swaps, and the input list itself is never modified.
    b[] ar = global::Microsoft.FSharp.Collections.SeqModule.ToArray<b>(list);
    // The element argument passed to Invoke is ignored; only the index drives each swap.
    global::Microsoft.FSharp.Collections.ArrayModule.IterateIndexed<b>(new global::Program.ShuffleSwapper<b>(ar), ar);
    return global::Microsoft.FSharp.Collections.SeqModule.ToList<b>(ar);
    }

    [global::Microsoft.FSharp.Core.EntryPoint()]
    public static int main(string[] argv)
    {
    global::Support.SharedState.Counter = 0;
    global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<string>> groups = global::Program.pair<string>(global::Program.shuffle<string>(global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("avery", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Blake", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Casey", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Drew", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Emery", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Finley", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Gray", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Harper", global::Microsoft.FSharp.Collections.FSharpList<string>.Cons("Indigo", global::Microsoft.FSharp.Collections.FSharpList<string>.Empty)))))))))));
    // %A prints the nested lists in their structured form.
    global::Microsoft.FSharp.Core.PrintfModule.PrintFormatLineToTextWriter<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<string>>, global::Microsoft.FSharp.Core.Unit>>(
    global::System.Console.Out, new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<string>>, global::Microsoft.FSharp.Core.Unit>, global::System.IO.TextWriter, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Core.Unit, global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<string>>>("%A")).Invoke(groups);
    return 0;
    }
}

namespace Support
{
    /// <summary>
    /// Generator is created once by the static constructor, which runs before any member of the
    /// class is first accessed.
    /// </summary>
    internal static class SharedState
    {
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly global::System.Random Generator;
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static int Counter;
    static SharedState()
    {
    global::Support.SharedState.Generator =
    new global::System.Random();
    }
    }
}
