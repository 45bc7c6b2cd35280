/*
 * Checks that Attribute_Management hands out three lists of attribute names (text, decimal and
 * whole-number) with fixed contents and order. It also checks that each call builds a list of its
 * own, so a caller that changes one leaves later calls whole. The assembly attribute makes every
 * test in the project run one at a time, because the selection tests swap the process-wide console
 * input and the static model.
 */
using QCLibraryTekla;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Attribute_ManagementTests
{
    [Fact]
    public void EachListHoldsItsNamesInOrder()
    {
        // The lists come back as ArrayList, so ToArray gives object[] and the expected values are
        // typed to match.
        Assert.Equal(new object[] { "SHAPE", "QC_SHEET" }, Attribute_Management.ArrayString().ToArray());
        Assert.Equal(new object[] { "DIM_R", "DIM_TD", "DIM_A", "DIM_B", "DIM_C", "DIM_D", "DIM_E", "DIM_F", "DIM_G",
            "DIM_H1", "DIM_I", "ANG_S", "ANG_T", "ANG_U", "DIAMETER_NOMINAL", "LENGTH", "QC_PUBLISH" },
            Attribute_Management.ArrayDouble().ToArray());
        Assert.Equal(new object[] { "NUMBER", "QC_HABILITADO", "QC_DOBLADO" }, Attribute_Management.ArrayInteger().ToArray());
    }

    [Fact]
    public void AListChangedByACallerLeavesTheNextCallsListWhole()
    {
        // Emptying every returned list and then finding the full counts of 2, 17 and 3 shows that
        // no call returns a list shared with an earlier one.
        Attribute_Management.ArrayString().Clear();
        Attribute_Management.ArrayDouble().Clear();
        Attribute_Management.ArrayInteger().Clear();

        Assert.Equal(2, Attribute_Management.ArrayString().Count);
        Assert.Equal(17, Attribute_Management.ArrayDouble().Count);
        Assert.Equal(3, Attribute_Management.ArrayInteger().Count);
    }
}
