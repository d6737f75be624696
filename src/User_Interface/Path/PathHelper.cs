/*
 * Manipulates path strings built around a configurable separator string. Join glues two pieces,
 * adding a separator only when neither side supplies one. Split breaks a path into parent and last
 * component, using IsRootPath so that a parent that is a root keeps its trailing separator.
 * IsRootPath treats a string whose single separator sits at its end as a root. GetFileExtension
 * returns the text after the last dot.
 */
using System;

namespace Path
{
    public class PathHelper
    {
        /// <summary>
        /// Searched for as a whole string in every method, so it may be longer than one character.
        /// </summary>
        public string PathSeparator { get; set; }

        public PathHelper(string pathSeparator)
        {
            PathSeparator = pathSeparator;
        }

        public string Join(string basePath, string newPath)
        {
            string path = basePath;
            // With "/", Join("a", "b") and Join("a/", "b") both give "a/b".
            if (!basePath.EndsWith(PathSeparator) && !newPath.StartsWith(PathSeparator))
            {
                path += PathSeparator;
            }
            path += newPath;
            return path;
        }

        public string[] Split(string path)
        {
            string[] splitArray = new string[2];
            if (IsRootPath(path))
            {
                splitArray[0] = path;
                splitArray[1] = "";
            }
            else
            {
                string trimmedPath = path;
                if (path.EndsWith(PathSeparator))
                {
                    // A trailing separator is dropped so "C:/dir/" splits as "C:/" and "dir"
                    // rather than giving an empty last part.
                    trimmedPath = trimmedPath.Substring(0, trimmedPath.Length - PathSeparator.Length);
                }
                int lastSep = trimmedPath.LastIndexOf(PathSeparator);
                // With no separator, the whole path becomes the last part and the parent is empty.
                splitArray[0] = lastSep < 0 ? "" : trimmedPath.Substring(0, lastSep);

                if (lastSep >= 0 && IsRootPath(splitArray[0] + PathSeparator)) // This makes sure that if we are splitting a root path //My/File/Sys will translate into My/File/Sys/ and Sys
                {
                    splitArray[0] += PathSeparator;
                }
                splitArray[1] = trimmedPath.Substring(lastSep < 0 ? 0 : lastSep + PathSeparator.Length);
            }
            return splitArray;
        }

        public bool IsRootPath(string path)
        {
            bool isRootPath = false;
            // Null or empty input is never a root.
            if (!string.IsNullOrEmpty(path))
            {
                int numSeps = 0;
                int currentLocation = path.IndexOf(PathSeparator);
                while (currentLocation != -1)
                {   //Keep count of number of seps and make sure there is only 1;
                    numSeps++;
                    if (currentLocation + 1 < path.Length)
                    {
                        currentLocation = path.IndexOf(PathSeparator, currentLocation + 1);
                    }
                    else
                    {
                        currentLocation = -1;
                    }
                }
                isRootPath = (numSeps == 1 && path.EndsWith(PathSeparator));    //make sure there is only 1 sep and that it is at the end of the string.
            }
            return isRootPath;
        }

        public String GetFileExtension(String path)
        {
            string extension = "";
            int i = path.LastIndexOf('.');
            // A dot that is the final character yields an empty extension, as does a path with no
            // dot.
            if (i >= 0 && (i+1) < path.Length)
            {
                extension = path.Substring(i + 1);
            }
            return extension;
        }
    }
}
