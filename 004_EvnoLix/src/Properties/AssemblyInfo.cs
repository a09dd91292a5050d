using System.Runtime.CompilerServices;

// the tests reach internal classes such as TransactionGeneratorW1
[assembly: InternalsVisibleTo("Tests")]
