/*
 * Drives the F# program's main, pair and shuffle from C#. The main test captures console output
 * and checks the quoted names and the sizes of the bracketed groups. The shuffle tests check that
 * items are kept and that repeated runs reach every order.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Xunit;

public class ProgramTests
{
    static readonly string[] Names = { "avery", "Blake", "Casey", "Drew", "Emery", "Finley", "Gray", "Harper", "Indigo" };

    [Fact]
    public void MainPrintsEachNameOnceInFourPairsAndOneSingle()
    {
        var saved = Console.Out;
        var output = new StringWriter();
        // Console.Out is shared by the whole process, so the finally block restores it even when
        // main throws.
        Console.SetOut(output);
        try { Assert.Equal(0, Program.main(new string[0])); }
        finally { Console.SetOut(saved); }
        var text = output.ToString();
        Assert.Equal(Names.OrderBy(n => n), Regex.Matches(text, "\"(\\w+)\"").Select(m => m.Groups[1].Value).OrderBy(n => n));
        // Group 1 captures once for each quoted name, so ["a"; "b"] counts 2.
        var sizes = Regex.Matches(text, "\\[(\"\\w+\"(; )?)+\\]").Select(m => m.Groups[1].Captures.Count).ToList();
        // Nine names in twos give four pairs and one single.
        Assert.Equal(new[] { 2, 2, 2, 2, 1 }, sizes);
    }

    [Fact]
    public void PairKeepsOrderWithOddItemLastAndEmptyGivesEmpty()
    {
        var groups = Program.pair(ListModule.OfSeq(new[] { 1, 2, 3, 4, 5 })).Select(g => g.ToArray());
        Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3, 4 }, new[] { 5 } }, groups);
        Assert.Empty(Program.pair(FSharpList<int>.Empty));
    }

    [Fact]
    public void ShuffleKeepsTheItemsAndEmptyGivesEmpty()
    {
        var shuffled = Program.shuffle(ListModule.OfSeq(Names));
        Assert.Equal(Names.OrderBy(n => n), shuffled.OrderBy(n => n));
        Assert.Empty(Program.shuffle(FSharpList<string>.Empty));
    }

    [Fact]
    public void ShuffleReachesEveryOrderOfThree()
    {
        var input = ListModule.OfSeq(new[] { 1, 2, 3 });
        // If all six orders were equally likely, 600 runs would expect about 100 of each.
        var orders = Enumerable.Range(0, 600).Select(_ => string.Join(",", Program.shuffle(input))).Distinct();
        Assert.Equal(6, orders.Count());
    }
}
