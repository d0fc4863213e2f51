/*
 * Download helpers that report progress in the shared MyProgressBar. DownloadFileAsync turns
 * WebClient's event-based DownloadFileAsync into an awaitable Task through a TaskCompletionSource.
 * It gives each of up to three files a third of the bar and uses the static uDownloadFileCount to
 * know which file is running. The two WebClient handlers above it map a single download onto the
 * first half of the bar and report its result in labelResult.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace UpdateTool
{
    public partial class MainForm
    {
        private void WebClientDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            myProgressBar.Invoke((MethodInvoker)(() =>
            {
                // Percentages 0-100 map to 0-50 on the bar, e.g. 60 % shows 30.
                myProgressBar.Value = e.ProgressPercentage / 2;
            }));
        }

        /// <summary>
        /// Reports failure or success with a status key. A cancelled download only writes to the
        /// console.
        /// </summary>
        private void WebClientDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                Console.WriteLine("下载文件时发生错误: " + e.Error.Message);
                UpdateLabelResult("text_download_fail");
            }
            else if (e.Cancelled)
            {
                Console.WriteLine("下载被取消。");
            }
            else
            {
                Console.WriteLine("文件下载完成！");
                UpdateLabelResult("text_download_success");
            }
        }

        private static async Task DownloadFileAsync(Uri uri, string fileName, MyProgressBar customProgressBar)
        {
            using (WebClient client = new WebClient())
            {
                void onDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
                {
                    customProgressBar.Invoke((MethodInvoker)(() =>
                    {
                        // Each finished file moves the base up by 33, so a file at 60 % shows 33
                        // times the count plus 20, e.g. 53 while the second file runs.
                        customProgressBar.Value = uDownloadFileCount * 33 + (e.ProgressPercentage / 3);
                    }));
                }

                // 捕获更新操作的 TaskCompletionSource
                var tcs = new TaskCompletionSource<bool>();

                void onDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
                {
                    customProgressBar.Invoke((MethodInvoker)(() =>
                    {
                        // 根据已完成的文件数来更新进度条值
                        switch (uDownloadFileCount)
                        {
                            // Invoke finishes this switch before the success branch below raises
                            // the count. So the first file ends at 33, the second at 66 and the
                            // third at 99, and any later file leaves the bar unchanged.
                            case 0:
                                customProgressBar.Value = 1 * 33; // 第一个文件完成的进度
                                break;
                            case 1:
                                customProgressBar.Value = 2 * 33; // 第二个文件完成的进度
                                break;
                            case 2:
                                customProgressBar.Value = 3 * 33; // 第三个文件完成的进度
                                break;
                            
                            default:
                                break;
                        }
                    }));

                    // Completing the TaskCompletionSource ends the await below. An error is
                    // rethrown there, and a cancel raises TaskCanceledException in the caller.
                    if (e.Error != null)
                    {
                        // 传递错误信息
                        tcs.SetException(e.Error);
                        Console.WriteLine(e.Error);
                    }
                    else if (e.Cancelled)
                    {
                        // 如果取消，设置 tcs 为取消状态
                        tcs.SetCanceled();
                        Console.WriteLine("e canceled");
                    }
                    else
                    {
                        // 成功时，标记 tcs 为成功
                        tcs.SetResult(true);
                        // Only successful downloads advance the count. It is static and only grows
                        // here, so consecutive calls share it.
                        uDownloadFileCount += 1;
                        Console.WriteLine("e success" + uDownloadFileCount);
                    }
                }

                try
                {
                    // 注册事件
                    client.DownloadProgressChanged += onDownloadProgressChanged;
                    client.DownloadFileCompleted += onDownloadFileCompleted;

                    client.DownloadFileAsync(uri, fileName);

                    // 等待下载完成
                    await tcs.Task;
                }
                finally
                {                    
                    // 释放资源
                    client.Dispose();
                }
            }
        }
    }
}
