#!/bin/sh
# Mail peers for trying the Alarm on this machine: exim4 as the SMTP server (127.0.0.1:25) and
# dovecot as the POP3 server (127.0.0.1:110), both delivering to / reading the local mailbox of
# user "alarm" (password "alarm"). In the Alarm settings enter: POP3 127.0.0.1 port 110,
# SMTP 127.0.0.1 port 25, no SSL, address from alarm@localhost, login (password) alarm,
# address to alarm@localhost. Sent alarms land in /var/mail/alarm. Run as root; safe to run again.
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get install -y -q dovecot-pop3d exim4-daemon-light ||
    { apt-get update -q && apt-get install -y -q dovecot-pop3d exim4-daemon-light; }

id alarm >/dev/null 2>&1 || useradd -m alarm
echo alarm:alarm | chpasswd

sed -i "s/^dc_local_interfaces=.*/dc_local_interfaces='127.0.0.1'/" /etc/exim4/update-exim4.conf.conf
update-exim4.conf
# The POP3 login is the full address; dovecot drops the domain to find the local user.
printf 'listen = 127.0.0.1\nauth_username_format = %%Ln\n' > /etc/dovecot/conf.d/99-evnolix.conf
# dovecot's configuration names this certificate; the package leaves it out where no cert was made.
[ -f /etc/dovecot/private/dovecot.pem ] || openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
    -keyout /etc/dovecot/private/dovecot.key -out /etc/dovecot/private/dovecot.pem

service exim4 restart
service dovecot restart
