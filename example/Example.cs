/*
 * Prints what RequestString returns for three command-line arguments: base URL, path and post
 * data.
 */
#:project ../src/Talrodex.csproj

System.Console.WriteLine(Talrodex.TalrodexApi.RequestString(args[0], args[1], args[2]));
