using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Core;
using Newtonsoft.Json;

namespace XCraft.Craft.Controllers
{
    /// <summary>
    /// Moves the files of shared content to and from the file server. A folder URL answers with
    /// the JSON list of its file names; each file is then read from the folder URL plus its name.
    /// Dispose cancels the transfers still running and the next GetInstance starts afresh.
    /// </summary>
    public class FileLoadController : IDisposable
    {
        private static readonly HttpClient _httpClient = new HttpClient();
        private static FileLoadController _instance;
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

        public static FileLoadController GetInstance => _instance ??= new FileLoadController();

        public async Task UploadFileAsync(string folderName, string path, Uri serverUri)
        {
            var content = new ByteArrayContent(Storage.ReadAllBytes(path));
            var uri = new Uri(serverUri, Uri.EscapeDataString(folderName) + "/" + Uri.EscapeDataString(Path.GetFileName(path)));
            using var response = await _httpClient.PutAsync(uri, content, _cancellation.Token).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
        }

        public async Task<Dictionary<string, byte[]>> DownloadFilesAsync(string url, CancellationToken cancellationToken, IProgress<(int, int)> progress)
        {
            using var cancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _cancellation.Token);
            var names = JsonConvert.DeserializeObject<List<string>>(await _httpClient.GetStringAsync(url, cancellation.Token).ConfigureAwait(false));
            var files = new Dictionary<string, byte[]>();
            foreach (var name in names)
            {
                files[name] = await _httpClient.GetByteArrayAsync(url + Uri.EscapeDataString(name), cancellation.Token).ConfigureAwait(false);
                progress?.Report((files.Count, names.Count));
            }
            return files;
        }

        public void Dispose()
        {
            _cancellation.Cancel();
            if (_instance == this)
                _instance = null;
        }
    }
}
