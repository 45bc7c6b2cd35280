/*
 * Supplies three fixed lists of uppercase name strings, which the method names group as string,
 * double and integer sets. Each method builds and returns a fresh ArrayList, so a caller can add
 * or remove entries without changing what later calls return.
 */
using System.Collections;
using System.Windows;
using Tekla.Structures.Model;


namespace QCLibraryTekla
{
    public class Attribute_Management
    {

        /// <summary>
        /// Returns a new two-entry list each call.
        /// </summary>
        public static ArrayList ArrayString()
        {
            ArrayList newArrayList = new ArrayList();
            newArrayList.Add("SHAPE");
            newArrayList.Add("QC_SHEET");
            return newArrayList;
        }

        /// <summary>
        /// Returns a new seventeen-entry list each call, in the order added here.
        /// </summary>
        public static ArrayList ArrayDouble()
        {
            ArrayList newArrayList = new ArrayList();
            newArrayList.Add("DIM_R");
            newArrayList.Add("DIM_TD");
            newArrayList.Add("DIM_A");
            newArrayList.Add("DIM_B");
            newArrayList.Add("DIM_C");
            newArrayList.Add("DIM_D");
            newArrayList.Add("DIM_E");
            newArrayList.Add("DIM_F");
            newArrayList.Add("DIM_G");
            newArrayList.Add("DIM_H1");
            newArrayList.Add("DIM_I");
            newArrayList.Add("ANG_S");
            newArrayList.Add("ANG_T");
            newArrayList.Add("ANG_U");
            newArrayList.Add("DIAMETER_NOMINAL");
            newArrayList.Add("LENGTH");
            newArrayList.Add("QC_PUBLISH");
            return newArrayList;
        }

        /// <summary>
        /// Returns a new three-entry list each call.
        /// </summary>
        public static ArrayList ArrayInteger()
        {
            ArrayList newArrayList = new ArrayList();
            newArrayList.Add("NUMBER");
            newArrayList.Add("QC_HABILITADO");
            newArrayList.Add("QC_DOBLADO");
            return newArrayList;
        }

    }
}
