// Does the host's part: opens a small model in the stand-in and calls the library.
// Usage: dotnet run --project example -- OPTION   (0 picked parts, 1 picked bars, 2 whole model)
using System;
using System.Collections;
using System.Collections.Generic;
using QCLibraryTekla;
using QCLibraryTekla.Selection;
using Tekla.Structures.Model;

Model.Open();
Part beam = new Part(), column = new Part();
foreach (ModelObject modelObject in new ModelObject[] { beam, new Reinforcement { Father = beam }, new ModelObject { Father = beam },
    column, new Reinforcement { Father = column }, new Reinforcement() })
    modelObject.Insert();

Model model = new Model();
List<ModelObject> objects = model.GetModelObjectSelector().GetEnumerator().ToAList<ModelObject>();
for (int i = 0; i < objects.Count; i++)
    Console.WriteLine($"{i + 1}: {objects[i].GetType().Name}");

Print("Text attributes", Attribute_Management.ArrayString());
Print("Decimal attributes", Attribute_Management.ArrayDouble());
Print("Whole-number attributes", Attribute_Management.ArrayInteger());

List<ModelObject> bars = SelectionElements.ReturRebarSelection(model, int.Parse(args[0]));
if (bars == null || bars.Count == 0)
    Console.WriteLine("No bars came back.");
else
    Console.WriteLine("Bars: " + string.Join(" ", bars.ConvertAll(bar => objects.IndexOf(bar) + 1)));

static void Print(string title, ArrayList names) => Console.WriteLine(title + ": " + string.Join(", ", names.ToArray()));
