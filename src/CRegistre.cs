/*
 * Reads, writes, deletes and lists string values for one named subkey of the current user's
 * registry branch. Each method opens its key anew and closes it before returning, so no state is
 * shared and calls may come in any order.
 */
using System;
using Microsoft.Win32;

namespace Reset
{
    /// <summary>
    /// Wraps per-user values under HKEY_CURRENT_USER\Software\Evlerio-Technologies\&lt;clef&gt;;
    /// every method opens the subkey with CreateSubKey, so even reads create it when absent.
    /// </summary>
    class CRegistre
    {
        public CRegistre()
        { }


        /// <summary>
        /// Stores valeur as a string value, replacing any value already held under nm_valeur.
        /// </summary>
        public void EcritureUtilisateur(string clef, string nm_valeur, string valeur)
        {
            RegistryKey registry = Registry.CurrentUser.CreateSubKey("Software\\Evlerio-Technologies\\" + clef + "\\");
            registry.SetValue(nm_valeur, valeur);
            registry.Close();//Close the registry 
        }


        public string LectureUtilisateur(string clef, string nm_valeur)
        {
            string valeur;
            RegistryKey registry = Registry.CurrentUser.CreateSubKey("Software\\Evlerio-Technologies\\" + clef + "\\");

            // Convert.ToString turns a missing value (null) into an empty string, so an absent
            // value reads the same as an empty one.
            valeur = Convert.ToString(registry.GetValue(nm_valeur));

            registry.Close();//Close the registry
            return valeur;
        }


        public void SuppressionUtilisateur(string clef, string nm_valeur)
        {
            using (RegistryKey registry = Registry.CurrentUser.CreateSubKey("Software\\Evlerio-Technologies\\" + clef + "\\"))
            {
                // This DeleteValue overload throws when nm_valeur does not exist.
                registry.DeleteValue(nm_valeur);
            }
        }

        public string GetListValues(string clef)
        {
            string valeur = string.Empty;
            RegistryKey registry = Registry.CurrentUser.CreateSubKey("Software\\Evlerio-Technologies\\" + clef + "\\");
            int nb = registry.ValueCount;
            string[] item_liste = registry.GetValueNames();

            // Each name is followed by '#': names "a" and "b" give "a#b#", and a key with no
            // values gives an empty string.
            for (int i = 0; i < nb; i++)
            {
                valeur += item_liste[i];
                valeur += "#";
            }
            registry.Close();//Close the registry
            return valeur;
        }
    }
}
