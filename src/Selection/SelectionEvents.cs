/*
 * Collects reinforcement objects from a connected Tekla model in one of three ways, chosen by an
 * integer. The options are: children of parts the user picks, reinforcements the user picks
 * directly, or a scan of every model object. ToAList turns the API's non-generic enumerators into
 * typed lists and drops items of any other type.
 */
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;


namespace QCLibraryTekla.Selection
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Reads the enumerator from its current position until the end and leaves it exhausted.
        /// Items that are not T are skipped, and so are nulls, because a null is never "is T".
        /// </summary>
        public static List<T> ToAList<T>(this IEnumerator enumerator)
        {
            List<T> _tempList = new List<T>();
            while (enumerator.MoveNext())
            {
                object _mo = enumerator.Current;
                if (!(_mo is T))
                    continue;
                _tempList.Add((T)_mo);
            }
            return _tempList;
        }

    }



    public class SelectionElements
    {
        /// <summary>
        /// Option 0 uses GetRebarsOfHost, 1 uses GetRebarsSelect and 2 uses GetRebarsModel. Any
        /// other value returns an empty list. A lost model connection returns null.
        /// </summary>
        public static List<Tekla.Structures.Model.ModelObject> ReturRebarSelection(Tekla.Structures.Model.Model MyModel, int optionSelection)
        {
            if (!MyModel.GetConnectionStatus()) return null;

            List<Tekla.Structures.Model.ModelObject> modelRebars = new List<Tekla.Structures.Model.ModelObject>();

            switch (optionSelection)
            {
                case 0:
                    {
                        modelRebars = GetRebarsOfHost();
                        break;
                    }
                case 1:
                    {                        
                        modelRebars = GetRebarsSelect();
                        break;
                    }
                case 2:
                    {
                        modelRebars = GetRebarsModel(MyModel);
                        break;
                    }
            }
            return modelRebars;
        }


        static private List<Tekla.Structures.Model.ModelObject> GetRebarsOfHost()
        {
            List<Tekla.Structures.Model.ModelObject> modelRebars = new List<Tekla.Structures.Model.ModelObject>();

            Picker Pick = new Picker();
            // Blocks until the user finishes picking several parts, showing the prompt text.
            ModelObjectEnumerator ModObjEnum = Pick.PickObjects(Picker.PickObjectsEnum.PICK_N_PARTS, "Select concrete elements");
            List<Tekla.Structures.Model.ModelObject> modelObjects = ModObjEnum.ToAList<ModelObject>();

            if (modelObjects == null) return null;

            foreach (Part part in modelObjects)
            {
                // Only the direct children that GetChildren returns for each part are examined.
                // Just those that are Reinforcement are kept.
                ModelObjectEnumerator modelObjectEnumerator = part.GetChildren();
                while (modelObjectEnumerator.MoveNext())
                {
                    if (!(modelObjectEnumerator.Current is Reinforcement)) continue;
                    modelRebars.Add(modelObjectEnumerator.Current);
                }
            }
            return modelRebars;
        }

        static private List<Tekla.Structures.Model.ModelObject> GetRebarsSelect()
        {                      
            Picker Pick = new Picker();
            ModelObjectEnumerator ModObjEnum = Pick.PickObjects(Picker.PickObjectsEnum.PICK_N_REINFORCEMENTS, "Select the reinforcement elements");
            // ToAList<ModelObject> keeps every picked object, because the pick mode already limits
            // the user to reinforcements.
            return ModObjEnum.ToAList<ModelObject>();
        }

        static private List<Tekla.Structures.Model.ModelObject> GetRebarsModel(Tekla.Structures.Model.Model MyModel)
        {
            List<Tekla.Structures.Model.ModelObject> modelRebars = new List<Tekla.Structures.Model.ModelObject>();

            // The selector's enumerator walks all objects in the model, so on large models this
            // pass covers every object before the filter below applies.
            ModelObjectSelector modelObjectSelector = MyModel.GetModelObjectSelector();

            ModelObjectEnumerator selectedObjects = modelObjectSelector.GetEnumerator();
            while (selectedObjects.MoveNext())
            {
                if (!(selectedObjects.Current is Reinforcement)) continue;
                modelRebars.Add(selectedObjects.Current);
            }
            return modelRebars;
        }

        
    }

}
