using System;

namespace Reset
{
    class Exemple
    {
        static void Main(string[] args)
        {
            CRegistre registre = new CRegistre();
            // Needs three arguments (key, name, value); with fewer, IndexOutOfRangeException is
            // thrown before anything is written.
            registre.EcritureUtilisateur(args[0], args[1], args[2]);
            Console.WriteLine(registre.LectureUtilisateur(args[0], args[1]));
            Console.WriteLine(registre.GetListValues(args[0]));
            registre.SuppressionUtilisateur(args[0], args[1]);
            Console.WriteLine(registre.GetListValues(args[0]));
        }
    }
}
