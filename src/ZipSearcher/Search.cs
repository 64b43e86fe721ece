using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

namespace ZipSearcher
{
    class Search
    {
        List<string> resultSet = new List<string>();// 탐색 결과 리스트

        /// <summary>
        /// Txt 파일 정밀 검색
        /// </summary>
        /// <param name="path"> 경로 </param>
        /// <param name="data"> 비교대상 </param>
        /// <param name="check"> true일 경우 대소문자 구분 </param>
        public void searchTextFile(string path, string data, bool check)
        {
            // Unlike searchZip, an error here reaches searchData and ends the whole search.
            try
            {
                // 파일 100% 비교
                using (StreamReader rd = new StreamReader(path))
                {
                    while (!rd.EndOfStream)
                    {
                        // bool 값에 따라서 대소문자를 구분한다.
                        if (!check && rd.ReadLine().ToLower().Contains(data.ToLower()))
                        {
                            resultSet.Add(path);
                            // Leaving the loop after the first hit keeps each path in the list at most
                            // once.
                            break;
                        }
                        else if (check && rd.ReadLine().Contains(data))
                        {
                            resultSet.Add(path);
                            break;
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// zip 파일 정밀 검색
        /// </summary>
        /// <param name="path"> 파일 경로 </param>
        /// <param name="data"> 비교대상 </param>
        /// <param name="check"> true 일 경우 대소문자 포함 </param>
        public void searchZip(string path, string data, bool check)
        {
            // Any failure while opening or reading the archive, such as a file that is not a valid
            // zip, is swallowed here. That archive is left out of the results and the walk goes
            // on.
            try
            {
                // #ziplib
                using (ZipFile zfile = new ZipFile(path))
                {
                    // 압축 파일내의 모든 파일을 탐색해서 원하는 파일을 찾는다.
                    for (int i = 0; i < zfile.Count; i++)
                    {
                        // Every entry is read as text line by line, whatever its real type.
                        using (StreamReader rd = new StreamReader(zfile.GetInputStream(i)))
                        {
                            while (!rd.EndOfStream)
                            {
                                if (!check && rd.ReadLine().ToLower().Contains(data.ToLower()))
                                {
                                    resultSet.Add(path);
                                    // Returning at the first matching line adds the archive once, even
                                    // when several entries contain the word.
                                    return;
                                }
                                if (check && rd.ReadLine().Contains(data))
                                {
                                    resultSet.Add(path);
                                    return;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        } // End function


        /// <summary>
        /// 파일 안에서 단어 검색
        /// </summary>
        /// <param name="path"> 파일 이름(경로 포함) </param>
        /// <param name="data"> 비교 대상 </param>
        /// <param name="check"> bool 타입(true -> 대소문자 구분) </param>
        /// <returns> 찾은경우 1, 못 찾은 경우 0 리턴 </returns>
        public int searchFile(string path, string data, bool check)
        {
            try
            {
                using (StreamReader rd = new StreamReader(path)) // 비교 대상 파일 오픈
                {
                    int result = 0; // 리턴 값

                    // 파일 내용 탐색
                    while (!rd.EndOfStream)
                    {
                        if (!check && rd.ReadLine().ToLower().Contains(data.ToLower()))
                        {
                            result = 1;
                            break;
                        }
                        if (check && rd.ReadLine().Contains(data))
                        {
                            result = 1;
                            break;
                        }
                    } // End while

                    // A match gives 1 and no match gives 0. An open or read error also gives 0 (see
                    // the catch), so a 0 does not tell a missing word from a failed read.
                    if (result == 1)
                    {
                        return result;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
        } // End function

        /// <summary>
        /// path로 들어온 압축파일 안에서 찾기.
        /// </summary>
        /// <param name="path"> 찾을 파일 </param>
        /// <param name="data"> 찾을 단어 </param>
        /// <param name="check"> checkbox 체크시 true </param>
        /// <returns> 찾은경우 1, 못 찾은 경우 0 리턴 </returns>
        public int searchZipFiles(string path, string data, bool check)
        {
            try
            {
                int result = 0; // 반환 값

                using (ZipFile zfile = new ZipFile(path))
                {
                    // 압축 파일 내에 있는 모든 파일 검색.
                    for (int i = 0; i < zfile.Count; i++)
                    {
                        using (StreamReader rd = new StreamReader(zfile.GetInputStream(i)))
                        {
                            while (!rd.EndOfStream)
                            {
                                if (!check && rd.ReadLine().ToLower().Contains(data.ToLower()))
                                {
                                    result = 1;
                                    // This break leaves only the current entry's loop. Later entries are
                                    // still read, but result stays 1 once it is set.
                                    break;
                                }
                                else if (check && rd.ReadLine().Contains(data))
                                {
                                    result = 1;
                                    break;
                                }
                            }
                        }
                    }
                }

                if (result == 1)
                {
                    return result;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                // A bad archive counts as "not found" rather than raising an error.
                return 0;
            }
        }


        /// <summary>
        /// 디렉토리 경로와 검색 대상, 대소문자의 포함 여부에 따라 파일을 검색
        /// </summary>
        /// <param name="path"> 디렉토리 경로 </param>
        /// <param name="data"> 대상 </param>
        /// <param name="check"> 체크 여부 </param>
        public void searchData(string path, string data, bool check)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            // This echoes each folder to the console as it is visited.
            Console.WriteLine(di.ToString());

            DirectoryInfo[] dirInfos = di.GetDirectories();
            if (dirInfos.Length != 0)
            {
                foreach (DirectoryInfo subDirInfo in dirInfos)
                {
                    // Subfolders are walked before this folder's own files, so deeper matches come
                    // first in the result list.
                    searchData(di.ToString() + Path.DirectorySeparatorChar + subDirInfo.Name, data, check);
                }
            }

            try
            {
                FileInfo[] files = di.GetFiles();

                foreach (FileInfo file in files)
                {
                    // The extension is lowercased first, so ".ZIP" or ".Txt" also match. Files
                    // with any other extension are passed over.
                    if (file.Extension.ToLower().Equals(".zip"))
                    {
                        searchZip(path + Path.DirectorySeparatorChar + file.Name, data, check);
                    }
                    else if (file.Extension.ToLower().Equals(".txt"))
                    {
                        searchTextFile(path + Path.DirectorySeparatorChar + file.Name, data, check);
                    }
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// 탐색결과 List(string) 리스트를 반환
        /// </summary>
        /// <param name="path">탐색 경로</param>
        /// <param name="data">탐색 대상</param>
        /// <param name="check">true일 경우 대소문자 구분</param>
        /// <returns>탐색 결과 파일 경로 리스트</returns>
        public List<string> search(string path, string data, bool check)
        {
            // A new list on every call keeps hits from an earlier search out of this one, and a
            // list already returned to a caller is left as it was.
            resultSet = new List<string>();
            searchData(path, data, check);

            return resultSet;
        }

    } // End Search class
} // End ZipSearcher namespace
