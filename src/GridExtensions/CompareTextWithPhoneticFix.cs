/*
 * Decides whether a cell text matches a typed search by trying looser and looser tests: a plain
 * case-insensitive substring test, the same test on the normalized cell, and finally a rewrite of
 * the search toward the cell's own spellings. The rewrite walks an ordered table of
 * interchangeable spellings. Whenever both strings contain some spelling of a group, every
 * spelling of that group in the search is replaced by the one the cell uses. Repeated letters in
 * the search are then collapsed, restored wherever the cell doubles them, and spaces are dropped.
 * The table is built once in the constructor and only read afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Selmezo.Extensions;

namespace Cause.AddressSelection.PresentationLayer.GridExtensions
{
    public class CompareTextWithPhoneticFix
    {
        public CompareTextWithPhoneticFix()
        {
            InitializeEquivalences();
        }

        /// <summary>
        /// Ordered table of spelling groups. Order matters because each group rewrites the output
        /// of the groups before it.
        /// </summary>
        private List<TextEquivalence> equivalences;

        /// <summary>
        /// Null input gives false. The final ordinal test is reliable only because both sides went
        /// through the upper-casing in BaseFixText. Example: cell "Saint-Jean" and search "st jean"
        /// fail the first two tests. FixSearchText turns the search into "SAINT-JEAN", since the
        /// space becomes the cell's "-" and then ST becomes SAINT, so the last Contains succeeds.
        /// </summary>
        public bool FindText(string text, string searchText)
        {
            if (text == null || searchText == null)
            {
                return false;
            }

            if (text.Contains(searchText.Trim(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            // Only the cell is normalized here, and its spaces are removed, so a search with inner
            // spaces can never match at this step.
            if (text.BaseFixText(true).Contains(searchText.Trim(), System.StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            // The cell text is the reference spelling: the search is rewritten toward it, then
            // both are flattened without spaces.
            return text.BaseFixText(true).Contains(FixSearchText(text.BaseFixText(), searchText.BaseFixText()).BaseFixText(true));
        }

        /// <summary>
        /// Both inputs are normalized again, so callers may pass raw strings.
        /// </summary>
        public string FixSearchText(string text, string searchText)
        {
            searchText = searchText.BaseFixText();
            text = text.BaseFixText();

            //On remplace chaque mot-clé par sa corresponace.
            foreach (var equivalence in equivalences)
            {
                // GetTexts applies the same per-spelling test as FindOneText, so once this holds
                // its list is non-empty and First() cannot throw. First picks by the group's list
                // order, not by position in the text.
                if (FindOneText(text, equivalence) && FindOneText(searchText, equivalence))
                {
                    var lstFindText = GetTexts(text, equivalence);
                    searchText = ReplaceWithText(searchText, equivalence.Texts, lstFindText.First(), equivalence.Exclusions);
                }
            }

            // Runs after every rewrite, so doubles created by a replacement, such as K turned into
            // CC, are collapsed and then restored from the cell's own runs.
            searchText = FixDuplicateCharacter(text, searchText);

            // Spaces go only at the end because the "-"/" " group and exclusions such as "T " and
            // " V" need them.
            searchText = searchText.Replace(" ", "");
            return searchText;
        }

        /// <summary>
        /// Collapsing first turns a misspelled run such as "RIVIEERRE" into "RIVIERE" before the
        /// cell's doubled letters are written back.
        /// </summary>
        private string FixDuplicateCharacter(string text, string searchText)
        {
            //Si dans le texte recherché on a 2 caractères à la suite alors on corrige la recherche en fonction du texte de base.
            //Exemple : on recherche rivière au lieu de riviere alors on corrige la recherche avec le résultat riviere
            //Dans ce cas il faut avoir riviere dans la bd sinon rivière ne sera pas trouvé
            //Corriger riii en ri

            searchText = RemoveDuplicateKey(searchText);
            searchText = ReplaceDuplicateKeyInTextWithSameCountInSearchText(text, searchText);
            return searchText;
        }

        /// <summary>
        /// At the end of each run of one repeated non-digit letter in the cell, replaces in the
        /// search the pattern "letter before, letter, letter after" with the same pattern carrying
        /// the full run. Example: cell "ACCADIE", search "ACADIE". At i=2 the C run starts with
        /// characterBeforeRun 'A'. At i=3 'A' ends it with count 2, so "ACA" becomes "ACCA".
        /// </summary>
        private static string ReplaceDuplicateKeyInTextWithSameCountInSearchText(string text, string searchText)
        {
            //Corriger riiiii en rivi et compter le nombre de i puis compléter le mot dans la recherche
            List<char> lstProcess = new List<char>();
            char lastCharacter = '\0';
            var countDuplicate = 1;
            var characterBeforeRun = '\0';
            for (var i = 0; i < text.Length; i++)
            {
                // Because of i > 1, a run formed by exactly the first two characters is not
                // counted.
                if (lastCharacter == text[i] && i > 1)
                {
                    if (countDuplicate == 1)
                    {
                        characterBeforeRun = text[i - 2];
                    }

                    countDuplicate++;
                }
                else
                {
                    // Each letter is restored once, since lstProcess skips later runs of the same
                    // letter. A run that ends the cell is not handled, as this branch needs a
                    // following character.
                    if (countDuplicate > 1 && !char.IsNumber(lastCharacter) && !lstProcess.Contains(lastCharacter))
                    {
                        var nextCharacter = text[i];
                        var newText = "";
                        for (var j = 0; j < countDuplicate; j++)
                        {
                            newText += $"{lastCharacter}";
                        }

                        // Replace rewrites every occurrence of the pattern in the search.
                        searchText = searchText.Replace($"{characterBeforeRun}{lastCharacter}{nextCharacter}",
                            $"{characterBeforeRun}{newText}{nextCharacter}");
                        lstProcess.Add(lastCharacter);
                    }

                    countDuplicate = 1;
                }

                lastCharacter = text[i];
            }

            return searchText;
        }

        /// <summary>
        /// Keeps one character per run of a repeated non-digit, so "RIVIEERRE" gives "RIVIERE"
        /// while "100" keeps its zeros. i steps back after a removal so the shifted character is
        /// compared with the same lastCharacter.
        /// </summary>
        private static string RemoveDuplicateKey(string searchText)
        {
            var lastCharacter = '\0';
            for (var i = 0; i < searchText.Length; i++)
            {
                //Permettre de rechercher rivier, rivierre, rivieere, riviere
                if (lastCharacter == searchText[i] && !char.IsNumber(lastCharacter))
                {
                    searchText = searchText.Remove(i, 1);
                    i--;
                }
                else
                {
                    lastCharacter = searchText[i];
                }
            }

            return searchText;
        }

        /// <summary>
        /// Exclusions name strings that cancel a spelling when they start at the same position. For
        /// example, "I" in "SAINT" is ignored because "IN" starts there.
        /// </summary>
        private void InitializeEquivalences()
        {
            equivalences = new List<TextEquivalence>();
            equivalences.AddRange(new List<TextEquivalence>
            {
                new TextEquivalence {Texts = new List<string> {"CA", "KA", "QA", "QUA"}},
                new TextEquivalence {Texts = new List<string> {"CO", "KO", "QO", "QUO"}},
                new TextEquivalence {Texts = new List<string> {"CU", "KU", "QU"}},
                new TextEquivalence {Texts = new List<string> {"CT", "KT", "QT", "QUT"}},
                new TextEquivalence {Texts = new List<string> {"QU", "K"}},
                new TextEquivalence { Texts = new List<string> { "Q", "K" } },
                new TextEquivalence { Texts = new List<string> { "CC", "K" } },//Car spécifique à acadie et acadiie trouve egalement accadie
                new TextEquivalence { Texts = new List<string> { "CK", "K" } },
                new TextEquivalence { Texts = new List<string> { "NOW", "NO" } },
                new TextEquivalence {Texts = new List<string> {"F", "PH", "FF", "PF"}},
                new TextEquivalence {Texts = new List<string> {"CH", "SH"}},
                new TextEquivalence {Texts = new List<string> {"I", "Y"}, Exclusions = new List<string> {"IN"}},
                new TextEquivalence {Texts = new List<string> {"JI", "GI"}},
                new TextEquivalence {Texts = new List<string> {"J", "GE"}},
                new TextEquivalence {Texts = new List<string> {"SI", "CI"}},
                new TextEquivalence {Texts = new List<string> {"SE", "CE"}},
                new TextEquivalence
                {
                    Texts = new List<string> {"O", "EAUX", "EAU", "AUX", "AU"},
                    Exclusions = new List<string> {"ON", "OU", "OI", "OE"}
                },
                new TextEquivalence
                {
                    Texts = new List<string> {"TH", "T"}, Exclusions = new List<string> {"T-", "T "}
                },
                new TextEquivalence
                {
                    Texts = new List<string> {"-", " "}, Exclusions = new List<string> {" V"}
                }, // les diagonales sont à laisser pour inter-section
                new TextEquivalence {Texts = new List<string> {"SAINTE", "STE"}},
                new TextEquivalence {Texts = new List<string> {"SAINT", "ST"}},
                new TextEquivalence {Texts = new List<string> {"MAC", "MC"}},
                new TextEquivalence {Texts = new List<string> {"UN", "1"}},
                new TextEquivalence {Texts = new List<string> {"DEUX", "2"}},
                new TextEquivalence {Texts = new List<string> {"TROIS", "3"}},
                new TextEquivalence {Texts = new List<string> {"QUATRE", "4"}},
                new TextEquivalence {Texts = new List<string> {"CINQ", "5"}},
                new TextEquivalence {Texts = new List<string> {"SIX", "6"}},
                new TextEquivalence {Texts = new List<string> {"SEPT", "7"}},
                new TextEquivalence {Texts = new List<string> {"HUIT", "8"}},
                new TextEquivalence {Texts = new List<string> {"NEUF", "9"}},
                new TextEquivalence {Texts = new List<string> {"DIX", "10"}},
                new TextEquivalence {Texts = new List<string> {"ONZE", "11"}},
                new TextEquivalence {Texts = new List<string> {"DOUZE", "12"}},
                new TextEquivalence {Texts = new List<string> {"TREIZE", "13"}},
                new TextEquivalence {Texts = new List<string> {"QUATORZE", "14"}},
                new TextEquivalence {Texts = new List<string> {"QUINZE", "15"}},
                new TextEquivalence {Texts = new List<string> {"SEIZE", "16"}},
                new TextEquivalence {Texts = new List<string> {"VINGT", "20"}},
                new TextEquivalence {Texts = new List<string> {"TRENTE", "30"}},
                new TextEquivalence {Texts = new List<string> {"QUARANTE", "40"}},
                new TextEquivalence {Texts = new List<string> {"CINQUANTE", "50"}}
            });
        }

        /// <summary>
        /// Replaces each spelling, in list order, at every position where no exclusion starts, then
        /// jumps past the inserted text. If nothing matched anywhere it falls back to
        /// ReplaceFirstCharacter. Example: "ST JEAN" with spellings "-" and " " and replacement "-"
        /// becomes "ST-JEAN".
        /// </summary>
        private string ReplaceWithText(string text, List<string> searchtexts, string replacementText,
            List<string> exclusions)
        {
            var found = false;
            foreach (var searchtext in searchtexts)
            {
                for (var i = 0; i < text.Length; i++)
                {
                    var textPart = text.Substring(i);
                    //Si on contient le texte à rechercher
                    if (textPart.StartsWith(searchtext) && !ContainsExclusion(exclusions, textPart))
                    {
                        text = ReplaceText(text, replacementText, i, searchtext);
                        found = true;
                        i += replacementText.Length - 1;
                    }
                }
            }

            if (found)
            {
                return text;
            }

            return ReplaceFirstCharacter(text, searchtexts, replacementText);
        }

        private static string ReplaceText(string text, string replacementText, int i, string searchtext)
        {
            // Splices by position, so the spelling and replacement may differ in length.
            return text.Substring(0, i) + replacementText + text.Substring(i + searchtext.Length);
        }

        /// <summary>
        /// Null Exclusions means none. A match is excluded when any exclusion is a prefix of the
        /// remaining text.
        /// </summary>
        private static bool ContainsExclusion(List<string> exclusions, string textPart)
        {
            var found = false;
            if (exclusions != null)
            {
                found = exclusions.Any(e => textPart.StartsWith(e));
            }

            return found;
        }

        /// <summary>
        /// Swaps single first letters and ignores exclusions. With spellings "Q","K" and
        /// replacement "Q", "KEBEK" becomes "QEBEQ".
        /// </summary>
        private static string ReplaceFirstCharacter(string text, List<string> searchtexts, string replacementText)
        {
            foreach (var searchtext in searchtexts)
            {
                if (text.Contains(searchtext.Substring(0, 1)))
                {
                    text = text.Replace(searchtext.Substring(0, 1), replacementText.Substring(0, 1));
                }
            }

            return text;
        }

        private bool FindOneText(string text, TextEquivalence equivalence)
        {
            foreach (var searchText in equivalence.Texts)
            {
                if (FindTextAndNotExclusion(text, equivalence, searchText))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only the first occurrence of the spelling is judged. "SAINT ISIDORE" gives false for
        /// "I", because "IN" starts at its first "I", even though a later "I" is free.
        /// </summary>
        private static bool FindTextAndNotExclusion(string text, TextEquivalence equivalence, string searchText)
        {
            var indexSearchText = text.IndexOf(searchText, System.StringComparison.Ordinal);
            if (indexSearchText < 0)
            {
                return false;
            }

            if (equivalence.Exclusions != null)
            {
                foreach (var exclusion in equivalence.Exclusions)
                {
                    if (text.IndexOf(exclusion, System.StringComparison.Ordinal) == indexSearchText)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        private static bool StartWithTextAndNotExclusion(string text, TextEquivalence equivalence, string searchText)
        {
            var indexSearchText = text.IndexOf(searchText.Substring(0, 1), System.StringComparison.Ordinal);
            if (indexSearchText < 0)
            {
                return false;
            }

            if (equivalence.Exclusions != null)
            {
                foreach (var exclusion in equivalence.Exclusions)
                {
                    if (text.IndexOf(exclusion, System.StringComparison.Ordinal) == indexSearchText)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// With startWith true, a spelling also counts when just its first letter is present.
        /// </summary>
        private List<string> GetTexts(string text, TextEquivalence equivalence,bool startWith=false)
        {
            var lstText = new List<string>();
            foreach (var searchText in equivalence.Texts)
            {
                if(FindTextAndNotExclusion(text, equivalence, searchText) || (startWith && StartWithTextAndNotExclusion(text, equivalence, searchText)))
                {
                    lstText.Add(searchText);
                }
            }

            return lstText;
        }

        /// <summary>
        /// Exclusions may be null.
        /// </summary>
        public class TextEquivalence
        {
            public List<string> Texts { get; set; }
            public List<string> Exclusions { get; set; }
        }
    }
}
