namespace UpdateTool {
    /// <summary>
    ///   Třída rozlišitelného překladu používaná při vyhledávání lokalizovaných překladů.
    /// </summary>
    // Generováno třídou StronglyTypedResourceBuilder
    // aplikací pomocí programu ResGen nebo Visual Studio.
    // Pro zařazení nebo vyřazení člena upravte soubor .ResX a tento soubor znovu zkompilujte
    // pomocí přepínače /str nebo zkompilujte projekt sady VS znovu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class LangResCZ {
        
        /// <summary>
        /// Separate from the French class's field, so each language keeps its own manager and its
        /// own culture setting.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null makes lookups follow the thread's CurrentUICulture; setting the French class's
        /// Culture has no effect here.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so the constructor is never called and the analyzer warning is
        /// silenced.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangResCZ() {
        }
        
        /// <summary>
        ///   Vrací ukládanou instanci ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Built on first use only.
            get {
                // A race can build two managers; both read the same embedded resources and the
                // last assignment is kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded Czech resource name exactly, or
                    // lookups throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UpdateTool.LangResCZ", typeof(LangResCZ).Assembly);
                    // Set from a local so the field only ever holds a finished manager.
                    resourceMan = temp;
                }
                // Every Czech property below shares this one instance.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepisuje aktuální vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledávání prostředků pomocí této třídy prostředků se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // May return null, which means the thread culture decides.
            get {
                return resourceCulture;
            }
            // Static field, so the change applies to all later Czech lookups on every thread.
            set {
                // Not validated; an unmatched culture falls back to the neutral resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný IOT SOFT UPGRADE TOOL
        ///V x<<TOOL_VERSION>><br><br><br><r>
        ///<c>1. Systém:</c><br><br>
        ///Podporu systému Windows 7 a víc, nelze podpořit XP<br><br><br><r>
        ///<c>2. Modifikace aktualizačního protokolu:</c><br><br>
        ///Opravili jsme známé problémy<br><br>
        ///Podpora nástroje automatické aktualizace<br><br><br><r>
        ///<c>3. Popis funkce:</c><br><br>
        ///1. Funkce:<br>
        ///　A. Aktualizace MCU<br>
        ///　B. Aktualizace Flash<br>
        ///　C. Aktualizace firmwaru<br><br>
        ///2. Metoda aktualizace:<br>
        ///A. Použití aktualizačních nástrojů k dálkové aktualizaci<br>
        ///　　　　 (1) Produkty projektu COV jsou dálkově aktualizovány prostřednictvím portu.<br>
        ///　　　　　　Vyberte zařízení, vyberte MCU nebo Flash [zbytek řetězce byl useknut]&quot;;.
        /// </summary>
        internal static string text_about {
            // The value holds double angle bracket placeholders and br, c and r tags; this
            // property returns them unreplaced.
            get {
                // Case sensitive key; a rename in the resource file alone makes this return null.
                return ResourceManager.GetString("text_about", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec pro značku.
        /// </summary>
        internal static string text_brand {
            get {
                // Null when no resource set in the fallback chain has the key.
                return ResourceManager.GetString("text_brand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný ...
        /// </summary>
        internal static string text_btn_browse {
            get {
                // Looked up with the class-wide culture on every read.
                return ResourceManager.GetString("text_btn_browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zkontrolujte novou verzi.
        /// </summary>
        internal static string text_btn_check {
            get {
                // Fresh lookup each time; only the manager is cached.
                return ResourceManager.GetString("text_btn_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojit.
        /// </summary>
        internal static string text_btn_connect {
            get {
                // Key name equals the property name.
                return ResourceManager.GetString("text_btn_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stáhněte si aktualizaci.
        /// </summary>
        internal static string text_btn_download {
            get {
                // Null if the key is missing.
                return ResourceManager.GetString("text_btn_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Otevřete sériovou bránu.
        /// </summary>
        internal static string text_btn_refresh_sscom {
            get {
                // Key and property must stay in step.
                return ResourceManager.GetString("text_btn_refresh_sscom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zahájit aktualizaci.
        /// </summary>
        internal static string text_btn_update {
            get {
                // Resolved culture may not be Czech if Culture is set otherwise.
                return ResourceManager.GetString("text_btn_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zkontrolujte aktualizaci.
        /// </summary>
        internal static string text_check_update {
            get {
                // Separate key from text_btn_check.
                return ResourceManager.GetString("text_check_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zařízení je již aktuální.
        /// </summary>
        internal static string text_check_ver {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_check_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba komunikace, zkontrolujte, zda je sériový port uzamčen jiným programem.
        /// </summary>
        internal static string text_comm_fail {
            get {
                // Text only.
                return ResourceManager.GetString("text_comm_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Komunikace....
        /// </summary>
        internal static string text_communicating {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_communicating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojení k sériovému portu selhalo.
        /// </summary>
        internal static string text_connect_device_fail {
            get {
                // Null when absent.
                return ResourceManager.GetString("text_connect_device_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojení k serveru selhalo.
        /// </summary>
        internal static string text_connect_server_fail {
            get {
                // No formatting applied.
                return ResourceManager.GetString("text_connect_server_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojení k serveru bylo úspěšné.
        /// </summary>
        internal static string text_connect_server_success {
            get {
                // Follows the current Culture value.
                return ResourceManager.GetString("text_connect_server_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Povolit připojení.
        /// </summary>
        internal static string text_connecting {
            get {
                // Property holds no state.
                return ResourceManager.GetString("text_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se vyčíst informace o sériovém portu.
        /// </summary>
        internal static string text_device_info_err {
            get {
                // Key must match exactly.
                return ResourceManager.GetString("text_device_info_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prosím, stáhněte si nejnovější verzi a pak zadejte soubor aktualizace.
        /// </summary>
        internal static string text_device_select_err {
            get {
                // Returned unchanged.
                return ResourceManager.GetString("text_device_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Typ zařízení.
        /// </summary>
        internal static string text_device_type {
            get {
                // Goes through the shared manager.
                return ResourceManager.GetString("text_device_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stahování selhalo.
        /// </summary>
        internal static string text_download_fail {
            get {
                // Null when absent along the fallback chain.
                return ResourceManager.GetString("text_download_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stažení bylo úspěšné.
        /// </summary>
        internal static string text_download_success {
            get {
                // Same culture rules as the rest.
                return ResourceManager.GetString("text_download_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Stahování....
        /// </summary>
        internal static string text_downloading {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_downloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Soubor aktualizace chybí, prosím, stáhněte soubor aktualizace.
        /// </summary>
        internal static string text_file_miss_please_download {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_file_miss_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nalezena aplikace, novější rev.
        /// </summary>
        internal static string text_find_new_soft_ver {
            get {
                // Returned as stored.
                return ResourceManager.GetString("text_find_new_soft_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Firmware.
        /// </summary>
        internal static string text_firmware {
            get {
                // Single word, still resolved each time.
                return ResourceManager.GetString("text_firmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Firmware aktualizace.
        /// </summary>
        internal static string text_firmware_update {
            get {
                // Independent of text_firmware.
                return ResourceManager.GetString("text_firmware_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Soubor obsahuje podezřelé základní blesk.
        /// </summary>
        internal static string text_flash_bug {
            get {
                // Returned as stored.
                return ResourceManager.GetString("text_flash_bug", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zkontrolujte Flash....
        /// </summary>
        internal static string text_flash_check {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_flash_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kontrola Flash selhala.
        /// </summary>
        internal static string text_flash_check_fail {
            get {
                // Key name is the contract with the resource file.
                return ResourceManager.GetString("text_flash_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kontrola Flash úspěšně.
        /// </summary>
        internal static string text_flash_check_success {
            get {
                // Resolved with the static culture.
                return ResourceManager.GetString("text_flash_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kontrola blesku, časový limit vypršel.
        /// </summary>
        internal static string text_flash_check_timeout {
            get {
                // Text only.
                return ResourceManager.GetString("text_flash_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Výmaz Flash.
        /// </summary>
        internal static string text_flash_eraseall {
            get {
                // Read fresh each access.
                return ResourceManager.GetString("text_flash_eraseall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se vymazat Flash.
        /// </summary>
        internal static string text_flash_eraseall_fail {
            get {
                // Null if absent.
                return ResourceManager.GetString("text_flash_eraseall_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Dokončené vymazání Flash.
        /// </summary>
        internal static string text_flash_eraseall_ok {
            get {
                // Case sensitive key.
                return ResourceManager.GetString("text_flash_eraseall_ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba Flash file!.
        /// </summary>
        internal static string text_flash_file_is_err {
            get {
                // Closing punctuation is stored text.
                return ResourceManager.GetString("text_flash_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Flash File does not exist!.
        /// </summary>
        internal static string text_flash_file_is_not_exist {
            get {
                // The stored wording is partly English and comes back exactly as stored.
                return ResourceManager.GetString("text_flash_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Program Flash.
        /// </summary>
        internal static string text_flash_program {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_flash_program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Flash Programming selhalo.
        /// </summary>
        internal static string text_flash_program_fail {
            get {
                // Same fallback behavior.
                return ResourceManager.GetString("text_flash_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Programování blesku bylo úspěšné.
        /// </summary>
        internal static string text_flash_program_success {
            get {
                // Resolved through the cached manager.
                return ResourceManager.GetString("text_flash_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Blikat.bin chybu velikosti.
        /// </summary>
        internal static string text_flash_size_err {
            get {
                // Returned exactly as stored, file name included.
                return ResourceManager.GetString("text_flash_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nalezena nová verze.
        /// </summary>
        internal static string text_found_new_ver {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_found_new_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Flash&lt;br&gt;Verze:&lt;&lt;FLASH_VERSION&gt;&gt;&lt;br&gt;&lt;a&gt;Flash.bin&lt;/a&gt;.
        /// </summary>
        internal static string text_label_flash {
            get {
                // Contains tags and a placeholder that this property leaves untouched.
                return ResourceManager.GetString("text_label_flash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný MCU&lt;br&gt;Verze:&lt;&lt;MCU_VERSION&gt;&gt;&lt;br&gt;&lt;a&gt;MCU-BOOT.bin&lt;/a&gt;&lt;br&gt;&lt;a&gt;MCU.bin&lt;/a&gt;.
        /// </summary>
        internal static string text_label_mcu {
            get {
                // Two link tags and one placeholder, returned unreplaced.
                return ResourceManager.GetString("text_label_mcu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba místního souboru DownBinPath, prosím, stáhněte program.
        /// </summary>
        internal static string text_local_file_err_download {
            get {
                // DownBinPath is literal text in the value.
                return ResourceManager.GetString("text_local_file_err_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zkontrolujte Firmware....
        /// </summary>
        internal static string text_mcu_check {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_mcu_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kontrola firmwaru se nezdařila.
        /// </summary>
        internal static string text_mcu_check_fail {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_mcu_check_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Úspěšně provedena kontrola firmwaru..
        /// </summary>
        internal static string text_mcu_check_success {
            get {
                // The double full stop is part of the stored value.
                return ResourceManager.GetString("text_mcu_check_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Kontrola firmwaru, časový limit vypršel.
        /// </summary>
        internal static string text_mcu_check_timeout {
            get {
                // Text only.
                return ResourceManager.GetString("text_mcu_check_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný MCU file chyba!.
        /// </summary>
        internal static string text_mcu_file_is_err {
            get {
                // Returned as stored.
                return ResourceManager.GetString("text_mcu_file_is_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný MCU soubor neexistuje!.
        /// </summary>
        internal static string text_mcu_file_is_not_exist {
            get {
                // Null if missing.
                return ResourceManager.GetString("text_mcu_file_is_not_exist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Špatný soubor MCU.
        /// </summary>
        internal static string text_mcu_file_select_err {
            get {
                // Key must match the resource entry.
                return ResourceManager.GetString("text_mcu_file_select_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Firmware velikost chyba souboru.
        /// </summary>
        internal static string text_mcu_file_size_err {
            get {
                // Read fresh each access.
                return ResourceManager.GetString("text_mcu_file_size_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Skok na firmware se nezdařil.
        /// </summary>
        internal static string text_mcu_jump_fail {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_mcu_jump_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Neúspěšné programování firmwaru.
        /// </summary>
        internal static string text_mcu_program_fail {
            get {
                // Same pattern as the rest.
                return ResourceManager.GetString("text_mcu_program_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Programování firmwaru bylo úspěšné.
        /// </summary>
        internal static string text_mcu_program_success {
            get {
                // Resolved through the shared manager.
                return ResourceManager.GetString("text_mcu_program_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Programování firmwaru....
        /// </summary>
        internal static string text_mcu_programing {
            get {
                // Key spelling must match the resource file.
                return ResourceManager.GetString("text_mcu_programing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný ID firmwaru.
        /// </summary>
        internal static string text_MCUID {
            get {
                // Mixed case key is significant.
                return ResourceManager.GetString("text_MCUID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Jazyk.
        /// </summary>
        internal static string text_menuStripLang {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_menuStripLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ne.
        /// </summary>
        internal static string text_no {
            get {
                // Returned unchanged.
                return ResourceManager.GetString("text_no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Tento produkt nemůže být dálkově aktualizován prostřednictvím sériového portu, můžete použít Programmer Tool k aktualizaci programu.
        /// </summary>
        internal static string text_non_sale_device {
            get {
                // Returned as stored.
                return ResourceManager.GetString("text_non_sale_device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zařízení ještě nemusí být aktualizováno.
        /// </summary>
        internal static string text_not_need_update {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_not_need_update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prosím, stáhni si.
        /// </summary>
        internal static string text_please_download {
            get {
                // Resolved with the static culture.
                return ResourceManager.GetString("text_please_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Datum vydání.
        /// </summary>
        internal static string text_release_date {
            get {
                // Label text only.
                return ResourceManager.GetString("text_release_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba vzdálené žádosti o soubor, nebyl nalezen soubor &quot;download_app.bin&quot;.
        /// </summary>
        internal static string text_remote_file_err {
            get {
                // The quoted file name is stored text.
                return ResourceManager.GetString("text_remote_file_err", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Sériový port nebyl úspěšně otevřen, prosím, vyberte správný sériový port.
        /// </summary>
        internal static string text_select_correct_port {
            get {
                // Null if absent.
                return ResourceManager.GetString("text_select_correct_port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Připojuji se k serveru....
        /// </summary>
        internal static string text_server_connecting {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_server_connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aktuální verze softwaru.
        /// </summary>
        internal static string text_soft_cur_ver {
            get {
                // Label text only.
                return ResourceManager.GetString("text_soft_cur_ver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Chyba softwaru, stáhněte aktualizační nástroj.
        /// </summary>
        internal static string text_soft_error {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_soft_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název softwaru.
        /// </summary>
        internal static string text_soft_name {
            get {
                // Read each access.
                return ResourceManager.GetString("text_soft_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nelze najít nástroj Sscom, znovu nainstalujte aktualizační software.
        /// </summary>
        internal static string text_sscom_not_found {
            get {
                // Returned as stored.
                return ResourceManager.GetString("text_sscom_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Nepodařilo se otevřít sériový port asistenta.
        /// </summary>
        internal static string text_sscom_open_fail {
            get {
                // Key must match exactly.
                return ResourceManager.GetString("text_sscom_open_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Úspěšně otevřen sériový port asistenta.
        /// </summary>
        internal static string text_sscom_open_success {
            get {
                // Same fallback rules.
                return ResourceManager.GetString("text_sscom_open_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Otevření sériového portu asistenta....
        /// </summary>
        internal static string text_sscom_opening {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_sscom_opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Debugger sériového portu.
        /// </summary>
        internal static string text_sscom_title {
            get {
                // Plain lookup.
                return ResourceManager.GetString("text_sscom_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Název nástroje.
        /// </summary>
        internal static string text_tool_name {
            get {
                // Label text only.
                return ResourceManager.GetString("text_tool_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aktualizace byla úspěšná.
        /// </summary>
        internal static string text_update_success {
            get {
                // Resolved through the cached manager.
                return ResourceManager.GetString("text_update_success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Aktualizuji....
        /// </summary>
        internal static string text_updating {
            get {
                // Trailing dots are stored text.
                return ResourceManager.GetString("text_updating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Prosím, spusťte aktualizaci softwaru jako správce.
        /// </summary>
        internal static string text_use_administrator {
            get {
                // Text only; no privilege check here.
                return ResourceManager.GetString("text_use_administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Ano.
        /// </summary>
        internal static string text_yes {
            get {
                // Returned unchanged.
                return ResourceManager.GetString("text_yes", resourceCulture);
            }
        }
    }
}
