#!/bin/bash
# Stand-in for the backup NAS ("servidor Time") that SSHUploadL uploads to: Debian's real OpenSSH
# server, on 127.0.0.1 port 2222, user backupuser / CHANGE_ME, with an ed25519 host key of its own.
# Run as root. "sftp-host.example" (the code's host name) is pointed at 127.0.0.1 in /etc/hosts.
# Usage: stubs/sftp-server.sh [VOLUME]   starts it (safe to run again) and prints the ini.ini B| line
#        stubs/sftp-server.sh stop       ends the sshd it started
# VOLUME is the ini.ini V| value (default tmp/timeupload-nas): files land in /VOLUME/Backup/TimeBKPUploads.
set -e
dir=/tmp/timeupload-sshd
if [ "$1" = stop ]; then
    [ -f "$dir/sshd.pid" ] && kill "$(cat "$dir/sshd.pid")" 2>/dev/null || true
    rm -f "$dir/sshd.pid"
    exit 0
fi
volume=${1:-tmp/timeupload-nas}
mkdir -p "$dir" /run/sshd
id backupuser >/dev/null 2>&1 || useradd -m -s /bin/bash backupuser
echo 'backupuser:CHANGE_ME' | chpasswd
mkdir -p "/$volume/Backup/TimeBKPUploads"
chown backupuser "/$volume/Backup/TimeBKPUploads"
[ -f "$dir/ssh_host_ed25519_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$dir/ssh_host_ed25519_key"
cat > "$dir/sshd_config" <<CONF
Port 2222
ListenAddress 127.0.0.1
HostKey $dir/ssh_host_ed25519_key
PidFile $dir/sshd.pid
PasswordAuthentication yes
KbdInteractiveAuthentication no
UsePAM no
Subsystem sftp internal-sftp
CONF
grep -q 'sftp-host\.example' /etc/hosts || echo '127.0.0.1 sftp-host.example' >> /etc/hosts
if ! { [ -f "$dir/sshd.pid" ] && kill -0 "$(cat "$dir/sshd.pid")" 2>/dev/null; }; then
    /usr/sbin/sshd -f "$dir/sshd_config"
fi
# B|: the host key's MD5 fingerprint as 16 decimal bytes, as Config.Load reads it.
fp=$(ssh-keygen -l -E md5 -f "$dir/ssh_host_ed25519_key.pub" | awk '{print $2}' | sed 's/^MD5://')
echo "B|$(for h in ${fp//:/ }; do printf '%d,' "0x$h"; done | sed 's/,$//')"
