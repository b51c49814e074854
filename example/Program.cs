/*
 * Throws an ExtGUILibraryException built from the command-line arguments, prints its Message and
 * exits 0; with no arguments it prints usage and exits 1.
 */
using System;
using ExtGUILibrary.Common;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: MESSAGE | METHOD MESSAGE [ARG1 [ARG2]]");
    return 1;
}
try
{
    // The argument count picks the constructor overload; five or more arguments fall to the
    // default arm, which ignores everything past the fourth.
    throw args.Length switch
    {
        1 => new ExtGUILibraryException(args[0]),
        2 => new ExtGUILibraryException(args[0], args[1]),
        3 => new ExtGUILibraryException(args[0], args[1], args[2]),
        _ => new ExtGUILibraryException(args[0], args[1], args[2], args[3]),
    };
}
catch (ExtGUILibraryException e)
{
    Console.WriteLine(e.Message);
    return 0;
}
