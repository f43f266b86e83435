public static partial class Program
{
    /// <summary>
    /// The start the C# compiler looks for. It hands on to main, whose EntryPoint attribute only F# reads.
    /// </summary>
    public static int Main(string[] argv)
    {
    return global::Program.main(argv);
    }

    /// <summary>
    /// Splits the list, in its order, into groups of two. With an odd count the last item stands
    /// alone. An empty list gives an empty list.
    /// </summary>
    public static global::Microsoft.FSharp.Collections.FSharpList<global::Microsoft.FSharp.Collections.FSharpList<b>> pair<b>(global::Microsoft.FSharp.Collections.FSharpList<b> list)
    {
    return global::Microsoft.FSharp.Collections.ListModule.ChunkBySize<b>(2, list);
    }
}
