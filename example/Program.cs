using System;
using WSUniversalLib;

// Arguments: productType materialType count width length
Console.WriteLine(Calculation.GetQuantityForProduct(int.Parse(args[0]), int.Parse(args[1]),
    int.Parse(args[2]), float.Parse(args[3]), float.Parse(args[4])));
