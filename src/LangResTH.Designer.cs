namespace UpdateTool {
    /// <summary>
    ///   一個強型別的資源類別，用於查詢當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，利用 StronglyTypedResourceBuilder
    // classes via a tool like ResGen or Visual Studio.
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangResTH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangResTH() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpdateTool.LangResTH", typeof(LangResTH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒 (Thread) 的 CurrentUICulture 屬性
        ///   資源查閱。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查詢類似 &lt;center&gt;Uptool 更新工具
        ///
        ///软件版本：XX.XX.XX
        ///
        ///固件版本：XX.XX.XX
        ///
        ///发布时间：YYYY-MM-DD&lt;/center&gt; 的當地語系化字串。
        /// </summary>
        internal static string text_about {
            get {
                return ResourceManager.GetString("text_about", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似品牌名稱的當地語系化字串。
        /// </summary>
        internal static string text_brand {
            get {
                return ResourceManager.GetString("text_brand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 浏览... 的當地語系化字串。
        /// </summary>
        internal static string text_btn_browse {
            get {
                return ResourceManager.GetString("text_btn_browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 检测更新(&amp;C) 的當地語系化字串。
        /// </summary>
        internal static string text_btn_check {
            get {
                return ResourceManager.GetString("text_btn_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 连接(&amp;C) 的當地語系化字串。
        /// </summary>
        internal static string text_btn_connect {
            get {
                return ResourceManager.GetString("text_btn_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 下载(&amp;D) 的當地語系化字串。
        /// </summary>
        internal static string text_btn_download {
            get {
                return ResourceManager.GetString("text_btn_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 刷新(&amp;R) 的當地語系化字串。
        /// </summary>
        internal static string text_btn_refresh_sscom {
            get {
                return ResourceManager.GetString("text_btn_refresh_sscom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 更新(&amp;U) 的當地語系化字串。
        /// </summary>
        internal static string text_btn_update {
            get {
                return ResourceManager.GetString("text_btn_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 检测更新 的當地語系化字串。
        /// </summary>
        internal static string text_check_update {
            get {
                return ResourceManager.GetString("text_check_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 检测版本 的當地語系化字串。
        /// </summary>
        internal static string text_check_ver {
            get {
                return ResourceManager.GetString("text_check_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 通信故障 的當地語系化字串。
        /// </summary>
        internal static string text_comm_fail {
            get {
                return ResourceManager.GetString("text_comm_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在通信... 的當地語系化字串。
        /// </summary>
        internal static string text_communicating {
            get {
                return ResourceManager.GetString("text_communicating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 连接设备失败 的當地語系化字串。
        /// </summary>
        internal static string text_connect_device_fail {
            get {
                return ResourceManager.GetString("text_connect_device_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 连接服务器失败 的當地語系化字串。
        /// </summary>
        internal static string text_connect_server_fail {
            get {
                return ResourceManager.GetString("text_connect_server_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 连接服务器正常 的當地語系化字串。
        /// </summary>
        internal static string text_connect_server_success {
            get {
                return ResourceManager.GetString("text_connect_server_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在连接... 的當地語系化字串。
        /// </summary>
        internal static string text_connecting {
            get {
                return ResourceManager.GetString("text_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 读档失败 的當地語系化字串。
        /// </summary>
        internal static string text_device_info_err {
            get {
                return ResourceManager.GetString("text_device_info_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未选择设备 的當地語系化字串。
        /// </summary>
        internal static string text_device_select_err {
            get {
                return ResourceManager.GetString("text_device_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 设备选择 的當地語系化字串。
        /// </summary>
        internal static string text_device_type {
            get {
                return ResourceManager.GetString("text_device_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 下载更新包失败 的當地語系化字串。
        /// </summary>
        internal static string text_download_fail {
            get {
                return ResourceManager.GetString("text_download_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 下载更新包成功 的當地語系化字串。
        /// </summary>
        internal static string text_download_success {
            get {
                return ResourceManager.GetString("text_download_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在下载... 的當地語系化字串。
        /// </summary>
        internal static string text_downloading {
            get {
                return ResourceManager.GetString("text_downloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 [文件丢失], 请在下载后, 再点击刷新按钮 的當地語系化字串。
        /// </summary>
        internal static string text_file_miss_please_download {
            get {
                return ResourceManager.GetString("text_file_miss_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 [是]: 发现新版本, [否]: 当前已是最新版本!
        ///[取消]: 检测失败! 请先检查网络连接是否正常。 的當地語系化字串。
        /// </summary>
        internal static string text_find_new_soft_ver {
            get {
                return ResourceManager.GetString("text_find_new_soft_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 固件 的當地語系化字串。
        /// </summary>
        internal static string text_firmware {
            get {
                return ResourceManager.GetString("text_firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 固件更新 的當地語系化字串。
        /// </summary>
        internal static string text_firmware_update {
            get {
                return ResourceManager.GetString("text_firmware_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 读flash失败 的當地語系化字串。
        /// </summary>
        internal static string text_flash_bug {
            get {
                return ResourceManager.GetString("text_flash_bug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存检查: 
        /// </summary>
        internal static string text_flash_check {
            get {
                return ResourceManager.GetString("text_flash_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存检查失败 的當地語系化字串。
        /// </summary>
        internal static string text_flash_check_fail {
            get {
                return ResourceManager.GetString("text_flash_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存检查完成 的當地語系化字串。
        /// </summary>
        internal static string text_flash_check_success {
            get {
                return ResourceManager.GetString("text_flash_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存检查超时 的當地語系化字串。
        /// </summary>
        internal static string text_flash_check_timeout {
            get {
                return ResourceManager.GetString("text_flash_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存清除: 
        /// </summary>
        internal static string text_flash_eraseall {
            get {
                return ResourceManager.GetString("text_flash_eraseall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存清除失败 的當地語系化字串。
        /// </summary>
        internal static string text_flash_eraseall_fail {
            get {
                return ResourceManager.GetString("text_flash_eraseall_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存清除完成 的當地語系化字串。
        /// </summary>
        internal static string text_flash_eraseall_ok {
            get {
                return ResourceManager.GetString("text_flash_eraseall_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 内存配置文件内容错误 的當地語系化字串。
        /// </summary>
        internal static string text_flash_file_is_err {
            get {
                return ResourceManager.GetString("text_flash_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 内存配置文件丢失 的當地語系化字串。
        /// </summary>
        internal static string text_flash_file_is_not_exist {
            get {
                return ResourceManager.GetString("text_flash_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存烧录: 
        /// </summary>
        internal static string text_flash_program {
            get {
                return ResourceManager.GetString("text_flash_program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存烧录失败 的當地語系化字串。
        /// </summary>
        internal static string text_flash_program_fail {
            get {
                return ResourceManager.GetString("text_flash_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存烧录完成 的當地語系化字串。
        /// </summary>
        internal static string text_flash_program_success {
            get {
                return ResourceManager.GetString("text_flash_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 内存配置文件大小没对齐 的當地語系化字串。
        /// </summary>
        internal static string text_flash_size_err {
            get {
                return ResourceManager.GetString("text_flash_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 发现新版本: 的當地語系化字串。
        /// </summary>
        internal static string text_found_new_ver {
            get {
                return ResourceManager.GetString("text_found_new_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 芯片内存: 的當地語系化字串。
        /// </summary>
        internal static string text_label_flash {
            get {
                return ResourceManager.GetString("text_label_flash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 微控制器: 的當地語系化字串。
        /// </summary>
        internal static string text_label_mcu {
            get {
                return ResourceManager.GetString("text_label_mcu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 [本地文件错误], 请删除Update/tmp目录, 再重试! 的當地語系化字串。
        /// </summary>
        internal static string text_local_file_err_download {
            get {
                return ResourceManager.GetString("text_local_file_err_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件检查: 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_check {
            get {
                return ResourceManager.GetString("text_mcu_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件检查失败 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_check_fail {
            get {
                return ResourceManager.GetString("text_mcu_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件检查完成 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_check_success {
            get {
                return ResourceManager.GetString("text_mcu_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件检查超时 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_check_timeout {
            get {
                return ResourceManager.GetString("text_mcu_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件文件格式不正确 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_file_is_err {
            get {
                return ResourceManager.GetString("text_mcu_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件文件不存在 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_file_is_not_exist {
            get {
                return ResourceManager.GetString("text_mcu_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未选择单片机固件 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_file_select_err {
            get {
                return ResourceManager.GetString("text_mcu_file_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件长度与文件长度不一致 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_file_size_err {
            get {
                return ResourceManager.GetString("text_mcu_file_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 MCU进入BOOTLOADER模式失败 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_jump_fail {
            get {
                return ResourceManager.GetString("text_mcu_jump_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件烧录失败 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_program_fail {
            get {
                return ResourceManager.GetString("text_mcu_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件烧录完成 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_program_success {
            get {
                return ResourceManager.GetString("text_mcu_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 单片机固件烧录: 的當地語系化字串。
        /// </summary>
        internal static string text_mcu_programing {
            get {
                return ResourceManager.GetString("text_mcu_programing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 MCU ID校验 的當地語系化字串。
        /// </summary>
        internal static string text_MCUID {
            get {
                return ResourceManager.GetString("text_MCUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 Language 的當地語系化字串。
        /// </summary>
        internal static string text_menuStripLang {
            get {
                return ResourceManager.GetString("text_menuStripLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 否 的當地語系化字串。
        /// </summary>
        internal static string text_no {
            get {
                return ResourceManager.GetString("text_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 非法设备 的當地語系化字串。
        /// </summary>
        internal static string text_non_sale_device {
            get {
                return ResourceManager.GetString("text_non_sale_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 当前设备不需要更新! 的當地語系化字串。
        /// </summary>
        internal static string text_not_need_update {
            get {
                return ResourceManager.GetString("text_not_need_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 请下载后再... 的當地語系化字串。
        /// </summary>
        internal static string text_please_download {
            get {
                return ResourceManager.GetString("text_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 发布时间: 的當地語系化字串。
        /// </summary>
        internal static string text_release_date {
            get {
                return ResourceManager.GetString("text_release_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 发现如下版本文件缺失, 请删除Update/tmp目录后再试! 的當地語系化字串。
        /// </summary>
        internal static string text_remote_file_err {
            get {
                return ResourceManager.GetString("text_remote_file_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 请先选择串口 的當地語系化字串。
        /// </summary>
        internal static string text_select_correct_port {
            get {
                return ResourceManager.GetString("text_select_correct_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在连接服务器... 的當地語系化字串。
        /// </summary>
        internal static string text_server_connecting {
            get {
                return ResourceManager.GetString("text_server_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 软件 的當地語系化字串。
        /// </summary>
        internal static string text_soft_cur_ver {
            get {
                return ResourceManager.GetString("text_soft_cur_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 软件更新失败 的當地語系化字串。
        /// </summary>
        internal static string text_soft_error {
            get {
                return ResourceManager.GetString("text_soft_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 软件 的當地語系化字串。
        /// </summary>
        internal static string text_soft_name {
            get {
                return ResourceManager.GetString("text_soft_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 未找到sscom工具 的當地語系化字串。
        /// </summary>
        internal static string text_sscom_not_found {
            get {
                return ResourceManager.GetString("text_sscom_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 sscom工具打开失败 的當地語系化字串。
        /// </summary>
        internal static string text_sscom_open_fail {
            get {
                return ResourceManager.GetString("text_sscom_open_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 sscom工具打开成功 的當地語系化字串。
        /// </summary>
        internal static string text_sscom_open_success {
            get {
                return ResourceManager.GetString("text_sscom_open_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在打开sscom工具... 的當地語系化字串。
        /// </summary>
        internal static string text_sscom_opening {
            get {
                return ResourceManager.GetString("text_sscom_opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 串口调试 的當地語系化字串。
        /// </summary>
        internal static string text_sscom_title {
            get {
                return ResourceManager.GetString("text_sscom_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 更新工具 的當地語系化字串。
        /// </summary>
        internal static string text_tool_name {
            get {
                return ResourceManager.GetString("text_tool_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 升级成功 的當地語系化字串。
        /// </summary>
        internal static string text_update_success {
            get {
                return ResourceManager.GetString("text_update_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正在升级... 的當地語系化字串。
        /// </summary>
        internal static string text_updating {
            get {
                return ResourceManager.GetString("text_updating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 请以管理员权限, 运行此程序! 的當地語系化字串。
        /// </summary>
        internal static string text_use_administrator {
            get {
                return ResourceManager.GetString("text_use_administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 是 的當地語系化字串。
        /// </summary>
        internal static string text_yes {
            get {
                return ResourceManager.GetString("text_yes", resourceCulture);
            }
        }
    }
}
