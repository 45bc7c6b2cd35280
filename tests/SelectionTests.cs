using System;
using System.Collections.Generic;
using System.IO;
using QCLibraryTekla.Selection;
using Tekla.Structures.Model;
using Xunit;

public class SelectionTests : IDisposable
{
    // Places in the model: 1 part, 2 its bar, 3 its other child, 4 part, 5 its bar, 6 a bar under no part.
    private readonly Part part1 = new Part(), part2 = new Part();
    /// <summary>
    /// looseBar has no Father, so only the whole-model and picked-bar options can reach it.
    /// </summary>
    private readonly Reinforcement bar1, bar2, looseBar = new Reinforcement();
    private readonly ModelObject otherChild;

    public SelectionTests()
    {
        bar1 = new Reinforcement { Father = part1 };
        bar2 = new Reinforcement { Father = part2 };
        otherChild = new ModelObject { Father = part1 };
        // The model must be open before the inserts, because Insert adds nothing while no model is
        // open.
        Model.Open();
        foreach (ModelObject modelObject in new ModelObject[] { part1, bar1, otherChild, part2, bar2, looseBar })
            modelObject.Insert();
    }

    public void Dispose() => Model.Close();

    private static List<ModelObject> Select(int option, string picks)
    {
        // An empty string gives no picks, since ReadLine returns null and the picker reads that as
        // an empty line.
        Console.SetIn(new StringReader(picks));
        return SelectionElements.ReturRebarSelection(new Model(), option);
    }

    [Fact]
    public void ToAListKeepsOnlyTheItemsOfTheType()
    {
        // The string "two" and the null are both dropped; only the two ints are kept.
        Assert.Equal(new[] { 1, 3 }, new object[] { 1, "two", 3, null }.GetEnumerator().ToAList<int>());
        Assert.Empty(new object[0].GetEnumerator().ToAList<string>());
    }

    [Fact]
    public void PickedPartsGiveOnlyTheirBars()
    {
        // Picking place 1 (part1) yields bar1 but not otherChild, which is a plain ModelObject
        // rather than a Reinforcement.
        Assert.Equal(new ModelObject[] { bar1 }, Select(0, "1"));
        Assert.Empty(Select(0, ""));
    }

    [Fact]
    public void PickedBarsAreGiven()
    {
        Assert.Equal(new ModelObject[] { bar2, looseBar }, Select(1, "5 6"));
    }

    [Fact]
    public void TheWholeModelGivesEveryBarAndNothingElse()
    {
        Assert.Equal(new ModelObject[] { bar1, bar2, looseBar }, Select(2, ""));
    }

    [Fact]
    public void AnOtherOptionGivesAnEmptyListAndNoModelGivesNull()
    {
        Assert.Empty(Select(5, ""));
        // With the model closed, GetConnectionStatus is false, and the call is expected to return
        // null rather than an empty list.
        Model.Close();
        Assert.Null(Select(0, "1"));
    }
}
