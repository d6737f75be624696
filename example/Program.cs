/*
 * Joins two command-line paths with a separator given as the first argument, then prints the join,
 * its two-part split, root check and extension.
 */
using System;
using Path;

// Usage: <separator> <path> <name>
PathHelper helper = new PathHelper(args[0]);
string joined = helper.Join(args[1], args[2]);
string[] parts = helper.Split(joined);
Console.WriteLine("Join: " + joined);
Console.WriteLine("Split: " + parts[0] + " | " + parts[1]);
Console.WriteLine("IsRootPath: " + helper.IsRootPath(args[1]));
Console.WriteLine("GetFileExtension: " + helper.GetFileExtension(joined));
